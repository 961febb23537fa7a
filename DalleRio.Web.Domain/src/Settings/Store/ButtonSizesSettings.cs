using System.ComponentModel.DataAnnotations;

namespace DalleRio.Web.Domain.Settings.Store;

/// <summary>
/// Column counts for product and choice buttons.
/// </summary>
[Binding(typeof(IButtonSizesSettings))]
public class ButtonSizesSettings : SettingsBase, IButtonSizesSettings
{
    public override string Prefix => "button-sizes";

    public ButtonSizesSettings(ISettingsManager settingsManager) : base(settingsManager)
    {
        
    }

    /// <summary>
    /// Number of columns to display in the branch website product list.
    /// Does not work well with individual product image sizes together.
    /// 
    /// Will handle the orderpad size not there in the settings admin side
    /// </summary>
    public int SizeOfTheProductButtons
    {
        // Defaults to 0, which readers must treat as unset, since 0 columns cannot be shown.
        get => this.GetStoreSetting(0);
        set => this.SetStoreSetting(value);
    }

    /// <summary>
    /// Number of columns to display in the branch website choice list.
    /// Does not work well with individual product image sizes together.
    ///
    /// Will handle the orderpad size not there in the settings admin side
    /// </summary>
    public int SizeOfTheChoiceButtons
    {
        // Defaults to 0, the same unset value as SizeOfTheProductButtons.
        get => this.GetStoreSetting(0);
        set => this.SetStoreSetting(value);
    }
}
