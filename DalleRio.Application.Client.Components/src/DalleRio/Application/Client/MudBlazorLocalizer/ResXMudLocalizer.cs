/*
 * Backs MudBlazor's localizer with the Global resource string localizer, so every MudBlazor text
 * key is looked up there.
 */
using Microsoft.Extensions.Localization;
using MudBlazor;
using DalleRio.Application.Localization.LanguageResources;

namespace DalleRio.Application.Client.MudBlazorLocalizer;

[Binding(typeof(MudLocalizer))]
public class ResXMudLocalizer : MudLocalizer
{
    private IStringLocalizer _localization;

    public ResXMudLocalizer(IStringLocalizer<Global> localizer)
    {
        _localization = localizer;
    }

    public override LocalizedString this[string key] { get => _localization[key]; }
}
