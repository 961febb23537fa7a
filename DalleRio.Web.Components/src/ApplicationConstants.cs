namespace DalleRio.Web.Components;

/// <summary>
/// Prefixes of the localization keys, one for each part of the program that names its texts.
/// </summary>
public static class ApplicationConstants
{
    public static class Translations
    {
        public const string DalleRio = "DalleRio";

        public const string Account = "DalleRio.Web.Components.Store.Account";
    }
}
