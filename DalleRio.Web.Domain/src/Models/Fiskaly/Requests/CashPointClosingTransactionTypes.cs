/*
 * Lists cash point closing transaction types: Beleg followed by eight AV variants, numbered 0 to
 * 8.
 */
namespace DalleRio.Web.Domain.Models.Fiskaly.Requests;

public enum CashPointClosingTransactionTypes
{
    Beleg = 0,
    AVTransfer = 1,
    AVBestellung = 2,
    AVTraining = 3,
    AVBelegstorno = 4,
    AVBelegabbruch = 5,
    AVSachbezug = 6,
    AVSonstige = 7,
    AVRechnung = 8
}
