/*
 * Lists the business case categories of a Fiskaly cash point closing request, under their German
 * names.
 */
namespace DalleRio.Web.Domain.Models.Fiskaly.Requests;

public enum CashPointClosingBusinessCaseTypes
{
    /// <summary>
    /// Values run from 0 to 24 without gaps and in declaration order, so each integer in that range
    /// maps to exactly one member.
    /// </summary>
    Anfangsbestand = 0,
    Umsatz = 1,
    Pfand = 2,
    PfandRueckzahlung = 3,
    MehrzweckgutscheinKauf = 4,
    MehrzweckgutscheinEinloesung = 5,
    EinzweckgutscheinKauf = 6,
    EinzweckgutscheinEinloesung = 7,
    Forderungsentstehung = 8,
    Forderungsaufloesung = 9,
    Anzahlungseinstellung = 10,
    Anzahlungsaufloesung = 11,
    Privateinlage = 12,
    Privatentnahme = 13,
    Geldtransit = 14,
    DifferenzSollIst = 15,
    TrinkgeldAG = 16,
    TrinkgeldAN = 17,
    Auszahlung = 18,
    Einzahlung = 19,
    Rabatt = 20,
    Aufschlag = 21,
    Lohnzahlung = 22,
    ZuschussEcht = 23,
    ZuschussUnecht = 24,
}
