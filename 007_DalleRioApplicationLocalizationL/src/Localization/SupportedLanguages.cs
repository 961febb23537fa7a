namespace DalleRio.Application.Localization;

/// <summary>
/// The languages the program and its menus are offered in, by language code or by name
/// and region.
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

    Dutch,
    DutchNL,
    English,
    EN,
    EnglishGB,
    EnglishUnitedStates,
    EnCA,
    German,
    GermanDE,
    DeDE,
    French,
    FrenchFR,
    FrCA,
    Spanish,
    SpanishES,
    Turkish,
    TurkishTR,
    HrHR
}
