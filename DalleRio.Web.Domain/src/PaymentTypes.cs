/*
 * Payment kinds from -1 to 9, each with a Description label; NotPaid is -1, so the default value 0
 * is Cash, not NotPaid.
 */
using System.ComponentModel;

namespace DalleRio.Web.Domain;

public enum PaymentTypes
{
    [Description("Not Paid")]
    NotPaid = -1,
    [Description("Cash")]
    Cash = 0,
    [Description("Online")]
    Online = 1,
    [Description("Card")]
    Card = 2,
    [Description("Credit Card")]
    CreditCard = 3,
    [Description("Voucher")]
    Voucher = 4,
    [Description("Invoice")]
    Invoice = 5,
    [Description("Tip")]
    Tip = 6,
    [Description("Return")]
    Return = 7,
    /// <summary>
    /// The member name is Giftcard, while its Description label reads Gift Card.
    /// </summary>
    [Description("Gift Card")]
    Giftcard = 8,
    [Description("Bar Invitation")]
    BarInvitation = 9,
}
