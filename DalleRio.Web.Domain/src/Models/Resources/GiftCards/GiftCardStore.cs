/*
 * Links one gift card to one store by their ids.
 */
using DalleRio.Application.Resources;

namespace DalleRio.Web.Domain.Models.Resources.GiftCards;

public class GiftCardStore : IResource, IAuditableEntity
{
    public Guid Id { get; set; }

    public Guid StoreId { get; set; }

    public Guid GiftCardId { get; set; }
}
