#pragma warning disable 1591

namespace DalleRio.Web.Components.Store.KPIs.Dialogs
{
    using System;
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Rendering;
    using Microsoft.AspNetCore.Components.Web;
    using Microsoft.Extensions.Localization;
    using MudBlazor;

    /// <summary>
    /// Read-only dialog body. The figures, the KPISettings limits, StoreCulture, L and Close all
    /// come from the base class. This class only lays them out.
    /// </summary>
    public class DeliveryWorkloadInfo : DeliveryWorkloadInfoBase
    {
        /// <summary>
        /// Each resource key is this prefix plus a short suffix. The prefix is a literal string, so
        /// moving or renaming the class does not update it, and the resource entries have to keep
        /// matching it.
        /// </summary>
        private const string KeyPrefix = "DalleRio.Web.Components.Store.KPIs.Dialogs.DeliveryWorkloadInfo.";

        /// <summary>
        /// L is cast to IStringLocalizer so its string indexer can be used whatever L's declared
        /// type is. Many results are used as format strings, so a resource entry with unmatched
        /// braces or a placeholder index beyond the supplied arguments makes string.Format throw a
        /// FormatException while the dialog renders.
        /// </summary>
        private string Text(string key) => ((IStringLocalizer)L)[KeyPrefix + key].Value;

        /// <summary>
        /// Sequence numbers run from 0 to 98 in source order, even across the nested lambdas. The
        /// diffing uses them to match nodes between renders, so each one must stay unique and
        /// fixed. New content needs new numbers, not reused ones.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Attributes must be added directly after OpenComponent and before any content, or
            // RenderTreeBuilder throws. That is why both fragments are attributes, DialogContent
            // at sequence 2 and DialogActions at 92, and CloseComponent comes last.
            builder.OpenComponent<MudDialog>(0);
            builder.AddAttribute(1, "Class", "dallerio-dialog");
            // The lambda is not run here. It runs when MudDialog renders its content, so the
            // figures and KPISettings values it reads are taken at that moment, not when
            // BuildRenderTree is called.
            builder.AddAttribute(2, "DialogContent", (RenderFragment)(content =>
            {
                content.OpenComponent<MudGrid>(3);
                content.AddAttribute(4, "ChildContent", (RenderFragment)(grid =>
                {
                    grid.OpenComponent<MudItem>(5);
                    // In MudBlazor's twelve-column grid, xs 12 makes the single item span the full
                    // width at every breakpoint, so the three stacks sit one under another.
                    grid.AddAttribute(6, "xs", 12);
                    grid.AddAttribute(7, "ChildContent", (RenderFragment)(item =>
                    {
                        // Current figures
                        item.OpenComponent<MudStack>(8);
                        item.AddAttribute(9, "Spacing", 1);
                        item.AddAttribute(10, "ChildContent", (RenderFragment)(stack =>
                        {
                            stack.OpenComponent<MudText>(11);
                            stack.AddAttribute(12, "Typo", Typo.h6);
                            stack.AddAttribute(13, "Style", "text-decoration: underline;");
                            // A plain string passed to AddContent is HTML-encoded. Any tags in the
                            // SubTitle resource therefore show as literal text, unlike the
                            // MarkupString lines below.
                            stack.AddAttribute(14, "ChildContent", (RenderFragment)(text => text.AddContent(15, Text("SubTitle"))));
                            stack.CloseComponent();
                            // This is only whitespace between sibling components. It still
                            // occupies sequence 16, so it should not be removed and its number
                            // reused elsewhere.
                            stack.AddMarkupContent(16, "\n                    ");

                            stack.OpenComponent<MudText>(17);
                            stack.AddAttribute(18, "Typo", Typo.body1);
                            stack.AddAttribute(19, "ChildContent", (RenderFragment)(text =>
                                text.AddContent(20, new MarkupString(string.Format(Text("Couriers"), NumOfClockInCouriers)))));
                            stack.CloseComponent();
                            stack.AddMarkupContent(21, "\n                    ");

                            stack.OpenComponent<MudText>(22);
                            stack.AddAttribute(23, "Typo", Typo.body1);
                            // The revenue is passed through CultureInfoExtensions.Currency with
                            // StoreCulture, and that result fills {0}. The format string itself is
                            // still applied with the current culture.
                            stack.AddAttribute(24, "ChildContent", (RenderFragment)(text =>
                                text.AddContent(25, new MarkupString(string.Format(Text("HourlyOrdersToBeDelivered"),
                                    CultureInfoExtensions.Currency(OrderRevenuesToBeDelivered, StoreCulture))))));
                            stack.CloseComponent();
                            stack.AddMarkupContent(26, "\n                    ");

                            stack.OpenComponent<MudText>(27);
                            stack.AddAttribute(28, "Typo", Typo.body1);
                            // Two placeholders are filled: {0} is
                            // KPISettings.ForeSightTimeBlockSizeInMinutes and {1} is the
                            // per-courier value run through CultureInfoExtensions.Currency with
                            // StoreCulture. The resource must keep that order.
                            stack.AddAttribute(29, "ChildContent", (RenderFragment)(text =>
                                text.AddContent(30, new MarkupString(string.Format(Text("AvgOrders"),
                                    KPISettings.ForeSightTimeBlockSizeInMinutes,
                                    CultureInfoExtensions.Currency(HourlyOrderRevenuesToBeDeliveredPerCourier, StoreCulture))))));
                            stack.CloseComponent();
                            stack.AddMarkupContent(31, "\n                    ");

                            stack.OpenComponent<MudText>(32);
                            stack.AddAttribute(33, "Typo", Typo.body1);
                            // Math.Round on a double uses round-half-to-even, so a Percent of 12.5
                            // shows as 12 and 13.5 shows as 14. The result has no fraction, so it
                            // prints without decimals, for example "12".
                            stack.AddAttribute(34, "ChildContent", (RenderFragment)(text =>
                                text.AddContent(35, new MarkupString(string.Format(Text("DeliveryLoad"), Math.Round((double)Percent))))));
                            stack.CloseComponent();
                        }));
                        item.CloseComponent();
                        item.AddMarkupContent(36, "\n                ");

                        // Formula
                        item.OpenComponent<MudStack>(37);
                        item.AddAttribute(38, "Spacing", 1);
                        item.AddAttribute(39, "ChildContent", (RenderFragment)(stack =>
                        {
                            stack.OpenComponent<MudText>(40);
                            stack.AddAttribute(41, "Typo", Typo.h6);
                            stack.AddAttribute(42, "Style", "text-decoration: underline;");
                            // Unlike the explanation lines, the formula title and formula body are
                            // added as plain strings and are HTML-encoded.
                            stack.AddAttribute(43, "ChildContent", (RenderFragment)(text => text.AddContent(44, Text("Formula.Title"))));
                            stack.CloseComponent();
                            stack.AddMarkupContent(45, "\n                    ");

                            stack.OpenComponent<MudText>(46);
                            stack.AddAttribute(47, "Typo", Typo.body1);
                            stack.AddAttribute(48, "ChildContent", (RenderFragment)(text => text.AddContent(49, Text("Formula"))));
                            stack.CloseComponent();
                        }));
                        item.CloseComponent();
                        item.AddMarkupContent(50, "\n                ");

                        // Threshold explanation
                        item.OpenComponent<MudStack>(51);
                        item.AddAttribute(52, "Spacing", 1);
                        item.AddAttribute(53, "ChildContent", (RenderFragment)(stack =>
                        {
                            stack.OpenComponent<MudText>(54);
                            stack.AddAttribute(55, "Typo", Typo.h6);
                            stack.AddAttribute(56, "Style", "text-decoration: underline;");
                            stack.AddAttribute(57, "ChildContent", (RenderFragment)(text => text.AddContent(58, Text("Explanation.Title"))));
                            stack.CloseComponent();
                            stack.AddMarkupContent(59, "\n                    ");

                            stack.OpenComponent<MudText>(60);
                            stack.AddAttribute(61, "Typo", Typo.body1);
                            stack.AddAttribute(62, "Class", "pb-1");
                            // The pb-1 class adds a little bottom padding, which separates the
                            // general explanation from the three coloured band lines below it.
                            stack.AddAttribute(63, "ChildContent", (RenderFragment)(text => text.AddContent(64, Text("Explanation"))));
                            stack.CloseComponent();
                            stack.AddMarkupContent(65, "\n                    ");

                            stack.OpenComponent<MudText>(66);
                            stack.AddAttribute(67, "Typo", Typo.body1);
                            stack.AddAttribute(68, "ChildContent", (RenderFragment)(text =>
                            {
                                text.OpenElement(69, "span");
                                // The inline colour comes from the MudBlazor palette default
                                // shade. It only tints the title span, not the explanation text
                                // after it.
                                text.AddAttribute(70, "style", "color:" + Colors.Green.Default);
                                // The band title is inserted as raw markup, so the Green.Title
                                // resource may hold HTML. The span around it only sets the colour.
                                text.AddContent(71, new MarkupString(Text("Green.Title")));
                                text.CloseElement();
                                // This whitespace keeps a space between the coloured title and the
                                // explanation. Without it the two run together.
                                text.AddMarkupContent(72, "\n                        ");
                                // {0} is the success start limit and {1} the success end limit.
                                // The resource text must refer to them by those indexes.
                                text.AddContent(73, new MarkupString(string.Format(Text("Green.Text"),
                                    KPISettings.DeliveryWorkloadThresholdValueSuccessStartLimit,
                                    KPISettings.DeliveryWorkloadThresholdValueSuccessEndLimit)));
                            }));
                            stack.CloseComponent();
                            stack.AddMarkupContent(74, "\n                    ");

                            stack.OpenComponent<MudText>(75);
                            stack.AddAttribute(76, "Typo", Typo.body1);
                            stack.AddAttribute(77, "ChildContent", (RenderFragment)(text =>
                            {
                                text.OpenElement(78, "span");
                                // This is the same pattern as the green line: only the title span
                                // gets the palette colour.
                                text.AddAttribute(79, "style", "color:" + Colors.Orange.Default);
                                text.AddContent(80, new MarkupString(Text("Orange.Title")));
                                text.CloseElement();
                                text.AddMarkupContent(81, "\n                        ");
                                // The four limits are {0} to {3}: first-warning start and end,
                                // then last-warning start and end. The orange band is described as
                                // two ranges.
                                text.AddContent(82, new MarkupString(string.Format(Text("Orange.Text"),
                                    KPISettings.DeliveryWorkloadThresholdValueFirstWarningPercentStartLimit,
                                    KPISettings.DeliveryWorkloadThresholdValueFirstWarningPercentEndLimit,
                                    KPISettings.DeliveryWorkloadThresholdValueLastWarningPercentStartLimit,
                                    KPISettings.DeliveryWorkloadThresholdValueLastWarningPercentEndLimit)));
                            }));
                            stack.CloseComponent();
                            stack.AddMarkupContent(83, "\n                    ");

                            stack.OpenComponent<MudText>(84);
                            stack.AddAttribute(85, "Typo", Typo.body1);
                            stack.AddAttribute(86, "ChildContent", (RenderFragment)(text =>
                            {
                                text.OpenElement(87, "span");
                                // The red title uses the palette default shade in the same way as
                                // the other two bands.
                                text.AddAttribute(88, "style", "color:" + Colors.Red.Default);
                                text.AddContent(89, new MarkupString(Text("Red.Title")));
                                text.CloseElement();
                                text.AddMarkupContent(90, "\n                        ");
                                // Danger-above is {0} and danger-below is {1}. The resource text
                                // must place them in that order.
                                text.AddContent(91, new MarkupString(string.Format(Text("Red.Text"),
                                    KPISettings.DeliveryWorkloadThresholdValueDangerAbove,
                                    KPISettings.DeliveryWorkloadThresholdValueDangerBelow)));
                            }));
                            stack.CloseComponent();
                        }));
                        item.CloseComponent();
                    }));
                    grid.CloseComponent();
                }));
                content.CloseComponent();
            }));
            // The action fragment is a sibling attribute of DialogContent on the same MudDialog.
            // Its numbers continue after 91, the last one used inside the content lambdas.
            builder.AddAttribute(92, "DialogActions", (RenderFragment)(actions =>
            {
                actions.OpenComponent<MudButton>(93);
                // Passing this as the receiver makes the component re-render after Close runs.
                actions.AddAttribute(94, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, Close));
                actions.AddAttribute(95, "Variant", Variant.Outlined);
                actions.AddAttribute(96, "Color", Color.Secondary);
                // The button label is a plain, encoded string, like the section titles.
                actions.AddAttribute(97, "ChildContent", (RenderFragment)(button => button.AddContent(98, Text("Close"))));
                actions.CloseComponent();
            }));
            // This closes the MudDialog opened at sequence 0. Each lambda closes only the
            // components it opened on its own builder, so opens and closes must stay paired inside
            // each fragment.
            builder.CloseComponent();
        }
    }
}

#pragma warning restore 1591
