// Stands in for MudBlazor 6's Palette.BackgroundGrey, which MudBlazor 7 (the version served) names BackgroundGray.
namespace MudBlazor;

public static class PaletteExtensions
{
    extension(Palette palette)
    {
        public string BackgroundGrey
        {
            get => palette.BackgroundGray.ToString();
            set => palette.BackgroundGray = value;
        }
    }
}
