/*
 * Renders one tile of a navigation block: a grid item holding a full-width link wrapped around an
 * outlined paper card with an icon and either custom content or a Title and Description pair.
 * Disabled chooses between two near-identical render paths; the disabled one marks the card with a
 * different CSS class, drops the icon colour style and wraps the card in a tooltip explaining that
 * the module cannot be opened. Both paths pass Link, Target, OnClick and Disabled through to the
 * MudLink and keep its colour inherited.
 */
using Microsoft.AspNetCore.Components;

namespace DalleRio.Application.Client.Components.Mud.Navigation
{
    public class MudBlockNavigationItem : ComponentBase
    {
        /// <summary>
        /// When set, replaces the Title and Description texts inside the card; the icon is still
        /// rendered before it.
        /// </summary>
        [Parameter]
        public RenderFragment ChildContent { get; set; }

        [Parameter]
        public string Title { get; set; }
        [Parameter]
        public string Link { get; set; }
        /// <summary>
        /// Icon string handed to MudIcon; null, empty or whitespace falls back to the Cog.Solid
        /// icon.
        /// </summary>
        [Parameter]
        public string Icon { get; set; }
        [Parameter]
        public bool Disabled { get; set; }
        /// <summary>
        /// Parameterless callback; the mouse event details from the link are not forwarded to it.
        /// </summary>
        [Parameter]
        public EventCallback OnClick { get; set; }
        [Parameter]
        public string Description { get; set; }
        /// <summary>
        /// Only the enabled path uses this, as an inline style on the icon; the disabled path
        /// leaves the icon colour to its CSS classes.
        /// </summary>
        [Parameter]
        public string IconColor { get; set; } = "#183055";
        /// <summary>
        /// Passed to the link's target; the HTML value "_self" opens the link in the current
        /// browsing context.
        /// </summary>
        [Parameter]
        public string Target { get; set; } = "_self";
        /// <summary>
        /// Default tooltip for the disabled path; a caller can still pass null or an empty string,
        /// so the tooltip text falls back to the same message again when it renders.
        /// </summary>
        [Parameter]
        public string TooltipText { get; set; } = "module not accessible/ configured";

        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // The two branches use separate sequence number ranges (0 to 45 and 46 to 88), so when
            // Disabled flips between renders the diff removes the old tile and builds the other
            // one instead of patching it in place.
            if (Disabled)
            {
                #region
                __builder.OpenComponent<global::MudBlazor.MudItem>(0);
                // Grid spans: 12 columns on extra-small screens, 6 from small and 4 from medium,
                // so a row holds one, two (12 / 6) or three (12 / 4) tiles.
                __builder.AddAttribute(1, "xs", (int)12);
                __builder.AddAttribute(2, "sm", (int)6);
                __builder.AddAttribute(3, "md", (int)4);
                __builder.AddAttribute(4, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder2 =>
                {
                    __builder2.OpenComponent<global::MudBlazor.MudLink>(5);
                    __builder2.AddAttribute(6, "Variant", ("Variant.Filled"));
                    // Always true on this path, since Disabled was checked above; the enabled path
                    // passes false the same way.
                    __builder2.AddAttribute(7, "Disabled", (bool)(Disabled));

                    // to preserve colors and only let a tooltip with "no access"-message
                    __builder2.AddAttribute(8, "Color", global::MudBlazor.Color.Inherit);

                    __builder2.AddAttribute(9, "FullWidth", ("true"));
                    __builder2.AddAttribute(10, "Href", (string)(Link));
                    __builder2.AddAttribute(11, "Target", (string)(Target));
                    __builder2.AddAttribute(12, "Underline", global::MudBlazor.Underline.None);
                    // Adapts the parameterless OnClick to the MouseEventArgs callback MudLink
                    // expects, with this component as the receiver.
                    __builder2.AddAttribute(13, "OnClick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, OnClick));
                    __builder2.AddAttribute(14, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder3 =>
                    {
                        // Only the disabled tile is wrapped in a tooltip, so hovering it shows why
                        // the module cannot be opened; the navigation-tooltip root class lets
                        // styles target it.
                        __builder3.OpenComponent<global::MudBlazor.MudTooltip>(15);
                        __builder3.AddAttribute(16, "RootClass", ("navigation-tooltip"));
                        // Example: TooltipText = "" renders the default message, while "No
                        // licence" renders as given.
                        __builder3.AddAttribute(17, "Text", (string)(string.IsNullOrEmpty(TooltipText) ? "module not accessible/ configured" : TooltipText));
                        __builder3.AddAttribute(18, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder4 =>
                        {
                            __builder4.OpenComponent<global::MudBlazor.MudPaper>(19);
                            __builder4.AddAttribute(20, "Outlined", (bool)(true));
                            __builder4.AddAttribute(21, "Square", (bool)(true));
                            // The navigation-item-disabled class, in place of navigation-item,
                            // lets the stylesheet style disabled cards apart from enabled ones,
                            // since the link colour itself is left inherited on both paths.
                            __builder4.AddAttribute(22, "Class", ("pa-4 navigation-item-disabled"));
                            __builder4.AddAttribute(23, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder5 =>
                            {
                                __builder5.OpenComponent<global::MudBlazor.MudStack>(24);
                                __builder5.AddAttribute(25, "Spacing", (int)(0));
                                // Items stack from the start edge with no built-in spacing; the
                                // mt-5 class on each text supplies the gap instead.
                                __builder5.AddAttribute(26, "Justify", (global::MudBlazor.Justify?)(global::MudBlazor.Justify.FlexStart));
                                __builder5.AddAttribute(27, "AlignItems", (global::MudBlazor.AlignItems?)(global::MudBlazor.AlignItems.Start));
                                __builder5.AddAttribute(28, "Style", ("width:100%"));
                                __builder5.AddAttribute(29, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder6 =>
                                {
                                    __builder6.OpenComponent<global::MudBlazor.MudIcon>(30);
                                    // Example: Icon = " " is whitespace, so the Cog.Solid icon is
                                    // shown; any non-blank string is passed through unchanged.
                                    __builder6.AddAttribute(31, "Icon", (string)(!string.IsNullOrWhiteSpace(this.Icon) ? this.Icon : global::DalleRio.Application.Client.Icon.Cog.Solid));
                                    __builder6.AddAttribute(32, "Size", global::MudBlazor.Size.Small);
                                    // No Style is set here, unlike the enabled path, so IconColor
                                    // has no effect on a disabled tile.
                                    __builder6.AddAttribute(33, "Class", ("icon-white-bg"));
                                    __builder6.CloseComponent();

                                    // With ChildContent, the Title and Description elements are
                                    // not rendered at all, not merely hidden.
                                    if (ChildContent != null)
                                    {
                                        __builder6.AddContent(34, ChildContent);
                                    }
                                    else
                                    {
                                        __builder6.OpenComponent<global::MudBlazor.MudText>(35);
                                        __builder6.AddAttribute(36, "Typo", global::MudBlazor.Typo.body1);
                                        __builder6.AddAttribute(37, "Class", ("mt-5"));
                                        __builder6.AddAttribute(38, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder7 =>
                                        {
                                            __builder7.AddContent(39, Title);
                                        }
                                        ));
                                        __builder6.CloseComponent();
                                        __builder6.AddMarkupContent(40, "\n                            ");
                                        __builder6.OpenComponent<global::MudBlazor.MudText>(41);
                                        __builder6.AddAttribute(42, "Typo", global::MudBlazor.Typo.body2);
                                        __builder6.AddAttribute(43, "Class", ("mt-5"));
                                        __builder6.AddAttribute(44, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder7 =>
                                        {
                                            // A null Description still renders an empty body2 text
                                            // element rather than omitting it.
                                            __builder7.AddContent(45, Description);
                                        }
                                        ));
                                        __builder6.CloseComponent();
                                    }
                                }
                                ));
                                __builder5.CloseComponent();
                            }
                            ));
                            __builder4.CloseComponent();
                        }
                        ));
                        __builder3.CloseComponent();
                    }
                    ));
                    __builder2.CloseComponent();
                }
                ));
                __builder.CloseComponent();
                #endregion
            }
            else
            {
                #region
                // Enabled path: the same layout as above with sequence numbers from 46 on, minus
                // the tooltip.
                __builder.OpenComponent<global::MudBlazor.MudItem>(46);
                __builder.AddAttribute(47, "xs", (int)12);
                __builder.AddAttribute(48, "sm", (int)6);
                __builder.AddAttribute(49, "md", (int)4);
                __builder.AddAttribute(50, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder2 =>
                {
                    __builder2.OpenComponent<global::MudBlazor.MudLink>(51);
                    __builder2.AddAttribute(52, "Variant", ("Variant.Filled"));
                    __builder2.AddAttribute(53, "Disabled", (bool)(Disabled));
                    // Inherit keeps the surrounding text colour on the card instead of the link
                    // colour, on both paths.
                    __builder2.AddAttribute(54, "Color", global::MudBlazor.Color.Inherit);
                    __builder2.AddAttribute(55, "FullWidth", ("true"));
                    __builder2.AddAttribute(56, "Href", (string)(Link));
                    __builder2.AddAttribute(57, "Target", (string)(Target));
                    __builder2.AddAttribute(58, "Underline", global::MudBlazor.Underline.None);
                    __builder2.AddAttribute(59, "OnClick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, OnClick));
                    __builder2.AddAttribute(60, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder3 =>
                    {
                        __builder3.OpenComponent<global::MudBlazor.MudPaper>(61);
                        __builder3.AddAttribute(62, "Outlined", (bool)(true));
                        __builder3.AddAttribute(63, "Square", (bool)(true));
                        __builder3.AddAttribute(64, "Class", ("pa-4 navigation-item"));
                        __builder3.AddAttribute(65, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder4 =>
                        {
                            __builder4.OpenComponent<global::MudBlazor.MudStack>(66);
                            __builder4.AddAttribute(67, "Spacing", (int)(0));
                            __builder4.AddAttribute(68, "Justify", (global::MudBlazor.Justify?)(global::MudBlazor.Justify.FlexStart));
                            __builder4.AddAttribute(69, "AlignItems", (global::MudBlazor.AlignItems?)(global::MudBlazor.AlignItems.Start));
                            __builder4.AddAttribute(70, "Style", ("width:100%"));
                            __builder4.AddAttribute(71, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder5 =>
                            {
                                __builder5.OpenComponent<global::MudBlazor.MudIcon>(72);
                                __builder5.AddAttribute(73, "Icon", (string)(!string.IsNullOrWhiteSpace(this.Icon) ? this.Icon : global::DalleRio.Application.Client.Icon.Cog.Solid));
                                __builder5.AddAttribute(74, "Size", global::MudBlazor.Size.Small);
                                __builder5.AddAttribute(75, "Class", ("icon-white-bg"));
                                // Builds an inline style from IconColor; with the default it
                                // becomes "color: #183055;". A null IconColor gives "color: ;",
                                // which a browser drops as invalid, leaving the colour to the
                                // icon-white-bg class and inherited styles.
                                __builder5.AddAttribute(76, "Style", (string)("color: " + IconColor + ";"));
                                __builder5.CloseComponent();

                                // Same precedence as the disabled path: ChildContent replaces both
                                // texts.
                                if (ChildContent != null)
                                {
                                    __builder5.AddContent(77, ChildContent);
                                }
                                else
                                {
                                    __builder5.OpenComponent<global::MudBlazor.MudText>(78);
                                    __builder5.AddAttribute(79, "Typo", global::MudBlazor.Typo.body1);
                                    __builder5.AddAttribute(80, "Class", ("mt-5"));
                                    __builder5.AddAttribute(81, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder6 =>
                                    {
                                        __builder6.AddContent(82, Title);
                                    }
                                    ));
                                    __builder5.CloseComponent();
                                    __builder5.AddMarkupContent(83, "\n                        ");
                                    __builder5.OpenComponent<global::MudBlazor.MudText>(84);
                                    __builder5.AddAttribute(85, "Typo", global::MudBlazor.Typo.body2);
                                    __builder5.AddAttribute(86, "Class", ("mt-5"));
                                    __builder5.AddAttribute(87, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder6 =>
                                    {
                                        __builder6.AddContent(88, Description);
                                    }
                                    ));
                                    __builder5.CloseComponent();
                                }
                            }
                            ));
                            __builder4.CloseComponent();
                        }
                        ));
                        __builder3.CloseComponent();
                    }
                    ));
                    __builder2.CloseComponent();
                }
                ));
                __builder.CloseComponent();
                #endregion
            }
        }
    }
}
