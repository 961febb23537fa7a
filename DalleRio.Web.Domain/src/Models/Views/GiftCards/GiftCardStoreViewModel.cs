/*
 * Links a gift card to a store and carries the store's name for display.
 */
namespace DalleRio.Web.Domain.Models.Views.GiftCards;

public class GiftCardStoreViewModel
{
    public Guid Id { get; set; }

    public Guid GiftCardId { get; set; }

    public Guid StoreId { get; set; }

    public string StoreName { get; set; }
}
