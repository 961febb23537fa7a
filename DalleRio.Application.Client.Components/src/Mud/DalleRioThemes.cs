/*
 * Builds two fixed MudBlazor themes, a light one and a dark one, for the app to hand to its theme
 * provider. Both are created once when the class is first used, and each property returns that
 * same instance on every read, so a change made through it is seen by every later reader. The two
 * themes share the same accent colors and the same typography, so a brand change has to be made in
 * both places to keep them matching.
 */
using MudBlazor;

namespace DalleRio.Application.Client.Components.Mud
{
    /// <summary>
    /// Holds only static, read-only theme data; it has no methods and needs no setup call before
    /// its properties are read.
    /// </summary>
    public static class DalleRioThemes
    {
        /// <summary>
        /// Font stack for the default style, subtitles, body text, captions and overlines. The
        /// browser takes the first family it has, falling back from Roboto to Helvetica, then
        /// Arial, then any sans-serif font. Both themes point to this one array, so editing its
        /// elements changes both.
        /// </summary>
        private static readonly string[] _robotoFontFamilies = new[] { "Roboto", "Helvetica", "Arial", "sans-serif" };

        /// <summary>
        /// Font stack for headings H1 to H6 and for buttons, tried in the same left-to-right order
        /// as the Roboto stack but with Montserrat first.
        /// </summary>
        private static readonly string[] _montserratFontFamilies = new[] { "Montserrat", "Helvetica", "Arial", "sans-serif" };

        /// <summary>
        /// Light theme. The palette sets the seven accent colors, their darker and lighter
        /// variants, the two text colors and the app bar, and leaves every other palette entry at
        /// its MudBlazor default. In the eight-digit hex values the last two digits are alpha, so a
        /// trailing ff means fully opaque. The app bar uses alpha 0.8, which lets a fifth of what
        /// lies behind it show through. Typography only swaps the font family per style, so sizes,
        /// weights and spacing stay at the library defaults.
        /// </summary>
        public static MudTheme DefaultDalleRioTheme { get; } = new()
        {
            Palette = new()
            {
                Primary = "#0D6EFDff",
                Secondary = "#6C757Dff",
                Tertiary = "#594ae2ff",
                Info = "#5BC0DEff",
                Success = "#5CB85Cff",
                Warning = "#F0AD4Eff",
                Error = "#D9534Fff",
                TextPrimary = "#333333ff",
                TextSecondary = "#494949ff",
                PrimaryDarken = "rgba(0, 93, 229, 1)",
                PrimaryLighten = "rgba(59, 138, 255, 1)",
                SecondaryDarken = "rgb(255,31,105)",
                SecondaryLighten = "rgba(151, 165, 176, 1)",
                TertiaryDarken = "rgba(63, 47, 212, 1)",
                TertiaryLighten = "rgba(146, 135, 242, 1)",
                InfoDarken = "rgba(64, 174, 206, 1)",
                InfoLighten = "rgba(158, 227, 248, 1)",
                SuccessDarken = "rgba(78, 164, 78, 1)",
                SuccessLighten = "rgba(137, 217, 137, 1)",
                WarningDarken = "rgba(220, 146, 40, 1)",
                WarningLighten = "rgba(254, 202, 129, 1)",
                ErrorDarken = "rgba(204, 48, 43, 1)",
                ErrorLighten = "rgba(250, 136, 132, 1)",

                AppbarBackground = "rgba(255,255, 255, 0.8)"
            },

            Typography = new Typography
            {
                Default = new Default
                {
                    FontFamily = _robotoFontFamilies
                },
                H1 = new H1
                {
                    FontFamily = _montserratFontFamilies
                },
                H2 = new H2
                {
                    FontFamily = _montserratFontFamilies
                },

                H3 = new H3
                {
                    FontFamily = _montserratFontFamilies
                },
                H4 = new H4
                {
                    FontFamily = _montserratFontFamilies
                },
                H5 = new H5
                {
                    FontFamily = _montserratFontFamilies
                },
                H6 = new H6
                {
                    FontFamily = _montserratFontFamilies
                },
                Subtitle1 = new Subtitle1
                {
                    FontFamily = _robotoFontFamilies
                },
                Subtitle2 = new Subtitle2
                {
                    FontFamily = _robotoFontFamilies
                },
                Body1 = new Body1
                {
                    FontFamily = _robotoFontFamilies
                },
                Body2 = new Body2
                {
                    FontFamily = _robotoFontFamilies
                },
                Button = new Button
                {
                    FontFamily = _montserratFontFamilies
                },
                Caption = new Caption
                {
                    FontFamily = _robotoFontFamilies
                },
                Overline = new Overline
                {
                    FontFamily = _robotoFontFamilies
                }
            }
        };

        /// <summary>
        /// Dark theme. The first block overrides backgrounds, surfaces, drawer, app bar, lines and
        /// text over dark greys, mostly as white at reduced alpha: 0.70 for primary text, 0.50 for
        /// secondary and 0.2 for disabled. The accent colors, their variants and the whole
        /// typography block repeat the light theme value for value, so only the neutral colors
        /// differ between the two.
        /// </summary>
        public static MudTheme DarkModeDalleRioTheme { get; } = new()
        {
            Palette = new()
            {
                Black = "#27272f",
                Background = "#32333d",
                BackgroundGrey = "#27272f",
                Surface = "#373740",
                DrawerBackground = "#27272f",
                DrawerText = "rgba(255,255,255, 0.50)",
                DrawerIcon = "rgba(255,255,255, 0.50)",
                AppbarBackground = "#27272f",
                AppbarText = "rgba(255,255,255, 0.70)",
                TextPrimary = "rgba(255,255,255, 0.70)",
                TextSecondary = "rgba(255,255,255, 0.50)",
                ActionDefault = "#adadb1",
                ActionDisabled = "rgba(255,255,255, 0.26)",
                ActionDisabledBackground = "rgba(255,255,255, 0.12)",
                Divider = "rgba(255,255,255, 0.12)",
                DividerLight = "rgba(255,255,255, 0.06)",
                TableLines = "rgba(255,255,255, 0.12)",
                LinesDefault = "rgba(255,255,255, 0.12)",
                LinesInputs = "rgba(255,255,255, 0.3)",
                TextDisabled = "rgba(255,255,255, 0.2)",

                Primary = "#0D6EFDff",
                Secondary = "#6C757Dff",
                Tertiary = "#594ae2ff",
                Info = "#5BC0DEff",
                Success = "#5CB85Cff",
                Warning = "#F0AD4Eff",
                Error = "#D9534Fff",

                PrimaryDarken = "rgba(0, 93, 229, 1)",
                PrimaryLighten = "rgba(59, 138, 255, 1)",
                SecondaryDarken = "rgb(255,31,105)",
                SecondaryLighten = "rgba(151, 165, 176, 1)",
                TertiaryDarken = "rgba(63, 47, 212, 1)",
                TertiaryLighten = "rgba(146, 135, 242, 1)",
                InfoDarken = "rgba(64, 174, 206, 1)",
                InfoLighten = "rgba(158, 227, 248, 1)",
                SuccessDarken = "rgba(78, 164, 78, 1)",
                SuccessLighten = "rgba(137, 217, 137, 1)",
                WarningDarken = "rgba(220, 146, 40, 1)",
                WarningLighten = "rgba(254, 202, 129, 1)",
                ErrorDarken = "rgba(204, 48, 43, 1)",
                ErrorLighten = "rgba(250, 136, 132, 1)",
            },
            Typography = new Typography
            {
                Default = new Default
                {
                    FontFamily = _robotoFontFamilies
                },
                H1 = new H1
                {
                    FontFamily = _montserratFontFamilies
                },
                H2 = new H2
                {
                    FontFamily = _montserratFontFamilies
                },
                H3 = new H3
                {
                    FontFamily = _montserratFontFamilies
                },
                H4 = new H4
                {
                    FontFamily = _montserratFontFamilies
                },
                H5 = new H5
                {
                    FontFamily = _montserratFontFamilies
                },
                H6 = new H6
                {
                    FontFamily = _montserratFontFamilies
                },
                Subtitle1 = new Subtitle1
                {
                    FontFamily = _robotoFontFamilies
                },
                Subtitle2 = new Subtitle2
                {
                    FontFamily = _robotoFontFamilies
                },
                Body1 = new Body1
                {
                    FontFamily = _robotoFontFamilies
                },
                Body2 = new Body2
                {
                    FontFamily = _robotoFontFamilies
                },
                Button = new Button
                {
                    FontFamily = _montserratFontFamilies
                },
                Caption = new Caption
                {
                    FontFamily = _robotoFontFamilies
                },
                Overline = new Overline
                {
                    FontFamily = _robotoFontFamilies
                }
            }
        };
    }
}
