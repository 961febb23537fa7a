/*
 * Carries the id of a recharged gift card as a dialog's Ok result.
 */
using DalleRio.Web.Domain.Models.Views.GiftCards;

namespace DalleRio.Web.Client.Pages.Order.OrderDetail;

public class GiftCardChangeDialogModel
{
    public Guid GiftCardId { get; set; }
}
