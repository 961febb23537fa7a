/*
 * Wraps an order message and an external order message under one id, implementing IResource and
 * IAuditableEntity.
 */
using DalleRio.Application.Resources;

namespace DalleRio.Web.Domain.Models.Messages
{
    public class OrderMessageContainer : IResource, IAuditableEntity
    {
        #region Public Properties

        public Guid Id { get; set; }

        public OrderMessage Order { get; set; }

        public ExternalOrderMessage ExternalOrder { get; set; }

        #endregion Public Properties
    }
}
