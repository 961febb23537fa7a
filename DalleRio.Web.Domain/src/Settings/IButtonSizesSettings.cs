namespace DalleRio.Web.Domain.Settings;

/// <summary>
/// Specifies the min size and max size for product/choice buttons
/// </summary>
public interface IButtonSizesSettings : ISettingsBase
{
    /// <summary>
    /// Product size
    /// </summary>
    public int SizeOfTheProductButtons { get; set; }
    /// <summary>
    /// Choice size
    /// </summary>
    public int SizeOfTheChoiceButtons { get; set; }

}
