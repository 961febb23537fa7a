/*
 * Lists TSE business case types under German names, each tagged with an English Description token
 * such as RECEIPT or ANNULATION, which is read through reflection.
 */
using System.ComponentModel;

namespace DalleRio.Web.Domain.Models.Resources.Order.TSE;

public enum BusinessCaseTypes
{
    /// <summary>
    /// The numbers differ from those in CashPointClosingTransactionTypes, for example AVTraining is
    /// 1 here but 3 there, so convert between the two by name or mapping, not by casting the
    /// integer.
    /// </summary>
    [Description("RECEIPT")]
    Beleg = 0,
    [Description("TRAINING")]
    AVTraining = 1,
    [Description("TRANSFER")]
    AVTransfer = 2,
    [Description("ORDER")]
    AVBestellung = 3,
    [Description("CANCELLATION")]
    AVBelegabbruch = 4,
    [Description("BENEFIT_IN_KIND")]
    AVSachbezug = 5,
    [Description("INVOICE")]
    AVRechnung = 6,
    [Description("OTHER")]
    AVSonstige = 7,
    [Description("ANNULATION")]
    AVBelegstorno = 8,
}
