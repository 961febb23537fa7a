/*
 * Tells whether the buyer in a cash point closing transaction is a Kunde or a Mitarbeiter.
 */
namespace DalleRio.Web.Domain.Models.Fiskaly.Requests;

public enum CashPointClosingTransactionBuyerType
{
    Kunde = 0,
    Mitarbeiter = 1
}
