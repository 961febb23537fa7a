/*
 * Store settings for the customer waiting screen, which has a preparation list and a done list.
 * Each list has its own title, typeface, font size, text colour and background colour, and the
 * screen also has a background image and two minute thresholds.
 */
namespace DalleRio.Web.Domain.Settings;

[Binding(typeof(ICustomerWaitingScreenSettings))]
public class CustomerWaitingScreenSettings : SettingsBase, ICustomerWaitingScreenSettings
{
    public CustomerWaitingScreenSettings(ISettingsManager settingsManager) : base(settingsManager)
    {
    }

    public override string Prefix => "customer_waiting_screen";

    public string BackgroundImage
    {
        get => GetStoreSetting(string.Empty);
        set => SetStoreSetting(value);
    }

    /// <summary>
    /// Minute thresholds are whole ints with a fallback of 0.
    /// </summary>
    public int HideCompletedOrdersAfterXMinutes
    {
        get => GetStoreSetting(default(int));
        set => SetStoreSetting(value);
    }

    public int ShowOrdersInPreperationListWithinXMinutesFromNow
    {
        get => GetStoreSetting(default(int));
        set => SetStoreSetting(value);
    }

    public string TitlePreperation
    {
        // Titles fall back to Dutch display text, and the typefaces fall back to Montserrat at
        // size 28 for both lists.
        get => GetStoreSetting("Bijna klaar");
        set => SetStoreSetting(value);
    }

    public string TypefaceOfLayoutOfPreperation
    {
        get => GetStoreSetting("Montserrat");
        set => SetStoreSetting(value);
    }

    public int FontSizeOfLayoutOfPreperation
    {
        get => GetStoreSetting(28);
        set => SetStoreSetting(value);
    }

    public string TextColorOfLayoutOfPreperation
    {
        // Colours fall back to empty strings, unlike titles and typefaces, which have concrete
        // fallbacks.
        get => GetStoreSetting(string.Empty);
        set => SetStoreSetting(value);
    }

    public string BackgroundColorOfLayoutOfPreperation
    {
        get => GetStoreSetting(string.Empty);
        set => SetStoreSetting(value);
    }

    public string TitleDone
    {
        get => GetStoreSetting("Klaar");
        set => SetStoreSetting(value);
    }

    public string TypefaceOfLayoutOfDone
    {
        get => GetStoreSetting("Montserrat");
        set => SetStoreSetting(value);
    }

    public int FontSizeOfLayoutOfDone
    {
        get => GetStoreSetting(28);
        set => SetStoreSetting(value);
    }

    public string TextColorOfLayoutOfDone
    {
        get => GetStoreSetting(string.Empty);
        set => SetStoreSetting(value);
    }

    public string BackgroundColorOfLayoutOfDone
    {
        get => GetStoreSetting(string.Empty);
        set => SetStoreSetting(value);
    }
}
