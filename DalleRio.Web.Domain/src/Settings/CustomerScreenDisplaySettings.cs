/*
 * Store settings for the customer-facing screen: an on/off flag, font family, size and colour for
 * header and product text, and a background given by a style plus colour, video URL, image list,
 * transition method and interval. Colours, fonts and URLs are plain strings with empty fallbacks,
 * and numeric values fall back to zero.
 */
using DalleRio.Web.Domain.Enums;

namespace DalleRio.Web.Domain.Settings;

[Binding(typeof(ICustomerScreenDisplaySettings))]
public class CustomerScreenDisplaySettings : SettingsBase, ICustomerScreenDisplaySettings
{
    public CustomerScreenDisplaySettings(ISettingsManager settingsManager) : base(settingsManager)
    {
    }

    public override string Prefix => "customer_screen_display";

    public bool UseCustomerScreen
    {
        get => GetStoreSetting(default(bool));
        set => SetStoreSetting(value);
    }

    public string HeaderFontFamily
    {
        get => GetStoreSetting(string.Empty);
        set => SetStoreSetting(value);
    }

    public int HeaderFontSize
    {
        // Font sizes fall back to 0, not to a usable size.
        get => GetStoreSetting(default(int));
        set => SetStoreSetting(value);
    }

    public string HeaderFontColor
    {
        get => GetStoreSetting(string.Empty);
        set => SetStoreSetting(value);
    }

    public string ProductTextFontFamily
    {
        get => GetStoreSetting(string.Empty);
        set => SetStoreSetting(value);
    }

    public int ProductTextFontSize
    {
        get => GetStoreSetting(default(int));
        set => SetStoreSetting(value);
    }

    public string ProductTextFontColor
    {
        get => GetStoreSetting(string.Empty);
        set => SetStoreSetting(value);
    }

    public CustomerScreenBackgroundStyles BackgroundStyle
    {
        // The fallback style is Color, which matches the BackgroundColor field.
        get => GetStoreSetting(CustomerScreenBackgroundStyles.Color);
        set => SetStoreSetting(value);
    }

    public string BackgroundColor
    {
        get => GetStoreSetting(string.Empty);
        set => SetStoreSetting(value);
    }

    public string BackgroundVideoUrl
    {
        get => GetStoreSetting(string.Empty);
        set => SetStoreSetting(value);
    }

    public List<string> BackgroundImages
    {
        // A fresh empty list is the fallback on each read.
        get => GetStoreSetting(new List<string>());
        set => SetStoreSetting(value);
    }

    public string BackgroundTransitionMetod
    {
        get => GetStoreSetting(string.Empty);
        set => SetStoreSetting(value);
    }
    
    public decimal BackgroundTransitionInterval
    {
        // It is stored as a decimal, so fractional interval values are kept.
        get => GetStoreSetting(default(decimal));
        set => SetStoreSetting(value);
    }
}
