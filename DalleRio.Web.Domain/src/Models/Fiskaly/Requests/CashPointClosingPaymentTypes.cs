/*
 * Lists payment types for a Fiskaly cash point closing, numbered from Bar at 0 to Keine at 7.
 */
namespace DalleRio.Web.Domain.Models.Fiskaly.Requests;

public enum CashPointClosingPaymentTypes
{
    Bar = 0,
    Unbar = 1,
    ECKarte = 2,
    Kreditkarte = 3,
    ElZahlungsdienstleister = 4,
    GuthabenKarte = 5,
    Guthabenkarte = 6,
    Keine = 7
}
