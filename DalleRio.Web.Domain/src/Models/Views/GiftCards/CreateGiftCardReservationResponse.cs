/*
 * Reports a reservation outcome: a success flag, a failure message and the resulting gift card
 * transaction.
 */
using DalleRio.Web.Domain.Models.Resources.GiftCards;

namespace DalleRio.Web.Domain.Models.Views.GiftCards;

public class CreateGiftCardReservationResponse
{
    public bool Success { get; set; } 
    
    public string FailedMessage { get; set; }
    
    public GiftCardTransaction GiftCardTransaction {get;set;}
}
