/*
 * Extends ExternalOrder for messaging with a sales area type, an optional sales channel and an
 * optional customer, both of which may be null.
 */
using DalleRio.Application.Menu.Composition;
using DalleRio.Web.Domain.Models.Resources.Order;

namespace DalleRio.Web.Domain.Models.Messages
{
    public class ExternalOrderMessage : ExternalOrder
    {
        #region Public Properties

        public SalesAreaTypes SalesAreaType { get; set; }

        public string? SalesChannel { get; set; }

        public Customer? Customer { get; set; }

        #endregion Public Properties
    }
}
