using System.ComponentModel;

namespace DalleRio.Application.Localization;

/// <summary>
/// The languages the program and its menus are offered in, by language code or by name
/// and region. A language chosen for the user is stored as its culture name, the description.
/// </summary>
public enum SupportedLanguages
{
    nl,
    en,
    de,
    fr,
    es,
    tr,
    da,
    sv,
    hr,

    [Description("nl-NL")] Dutch,
    [Description("nl-NL")] DutchNL,
    [Description("en-GB")] English,
    EN,
    [Description("en-GB")] EnglishGB,
    [Description("en-US")] EnglishUnitedStates,
    [Description("en-CA")] EnCA,
    [Description("de-DE")] German,
    [Description("de-DE")] GermanDE,
    [Description("de-DE")] DeDE,
    [Description("fr-FR")] French,
    [Description("fr-FR")] FrenchFR,
    [Description("fr-CA")] FrCA,
    [Description("es-ES")] Spanish,
    [Description("es-ES")] SpanishES,
    [Description("tr-TR")] Turkish,
    [Description("tr-TR")] TurkishTR,
    [Description("hr-HR")] HrHR
}
