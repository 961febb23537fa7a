// Stands in for MudBlazor 6's MudTheme.Palette, which MudBlazor 7 (the version served) names PaletteLight.
namespace MudBlazor;

public static class MudThemeExtensions
{
    extension(MudTheme theme)
    {
        public PaletteLight Palette
        {
            get => theme.PaletteLight;
            set => theme.PaletteLight = value;
        }
    }
}
