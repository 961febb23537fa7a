#pragma warning disable 1591

namespace DalleRio.Web.Client.Pages.Courier;

using DalleRio.Application.Client;
using DalleRio.Application.Client.Services;
using DalleRio.Web.Components;
using DalleRio.Web.Domain;
using DalleRio.Web.Domain.Models.Resources.Order;
using DalleRio.Web.Domain.Models.Views;

using Blazored.Modal.Services;

using Microsoft.AspNetCore.Components;

using MudBlazor;

using System;
using System.Linq;

/// <summary>
/// Adds no state of its own. It only overrides BuildRenderTree, so all behavior beyond layout,
/// including click handling and payment totals, comes from OrderGridBase.
/// </summary>
public class OrderGrid : OrderGridBase
{
    /// <summary>
    /// Builds the UI as nested Open/AddAttribute/Close calls, with each ChildContent lambda filling
    /// one component's body. Sequence numbers must stay constant for each source position and rise
    /// in source order, because the renderer matches frames between renders by them. The payment
    /// branch continues that numbering at 70 to 85, so new frames need numbers that don't collide
    /// with any existing ones.
    /// </summary>
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        __builder.OpenComponent<global::MudBlazor.MudGrid>(0);
        // Dims the whole grid to half opacity when IsTransparent is true. Otherwise it passes an
        // empty style string, which leaves the grid at full opacity.
        __builder.AddAttribute(1, "Style", (object)((string)(IsTransparent ? "opacity: 0.5;" : "")));

        __builder.AddAttribute(2, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
            // While IsLoading is true the order list is not built at all, so per-row helpers such
            // as RowStyleFunc and GetRemainingAmount are not called during loading.
            if (IsLoading)
            {
                __builder2.OpenComponent<global::MudBlazor.MudItem>(3);
                // md 12 makes the spinner item span the full 12-column width of the grid at medium
                // size and up.
                __builder2.AddAttribute(4, "md", (object)((int)(12)));
                __builder2.AddAttribute(5, "Class", (object)((string)("d-flex justify-center flex-grow-1")));

                __builder2.AddAttribute(6, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                    __builder5.OpenComponent<global::MudBlazor.MudProgressCircular>(7);
                    __builder5.AddAttribute(8, "Color", (object)((global::MudBlazor.Color)(global::MudBlazor.Color.Default)));
                    __builder5.AddAttribute(9, "Class", (object)((string)("mt-4")));
                    __builder5.AddAttribute(10, "Style", (object)((string)("height:70px;width:70px;")));
                    __builder5.AddAttribute(11, "Indeterminate", (object)((bool)(true)));
                    __builder5.CloseComponent();
                }
                ));
                __builder2.CloseComponent();
            }
            else
            {
                // MudVirtualize renders only the rows near the viewport, so row content is built
                // for visible orders rather than for the whole list at once.
                __builder2.OpenComponent<global::MudBlazor.MudVirtualize<ExternalOrderListViewModel>>(12);
                // ToList builds a new list from Orders on every render, because Items takes an
                // ICollection. Any change to Orders therefore shows up on the next render.
                __builder2.AddAttribute(13, "Items", (object)((global::System.Collections.Generic.ICollection<ExternalOrderListViewModel>)(Orders.ToList())));

                // context is the ExternalOrderListViewModel for the current row. Every helper
                // below is called per row with it.
                __builder2.AddAttribute(14, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment<global::DalleRio.Web.Domain.Models.Views.ExternalOrderListViewModel>)((context) => (__builder3) => {
                    __builder3.OpenComponent<global::MudBlazor.MudItem>(15);
                    __builder3.AddAttribute(16, "md", (object)((int)(12)));
                    // RowStyleFunc picks the style for each row separately, so rows can differ in
                    // appearance based on their own order.
                    __builder3.AddAttribute(17, "Style", (object)((string)(RowStyleFunc(context))));

                    __builder3.AddAttribute(18, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<global::MudBlazor.MudStack>(19);
                        __builder4.AddAttribute(20, "Row", (object)((bool)(true)));
                        __builder4.AddAttribute(21, "Justify", (object)((global::MudBlazor.Justify?)(global::MudBlazor.Justify.SpaceBetween)));
                        __builder4.AddAttribute(22, "AlignItems", (object)((global::MudBlazor.AlignItems?)(global::MudBlazor.AlignItems.Center)));
                        // The click handler sits on the inner row stack and passes that row's
                        // order to OnRowClick. Because this component is the receiver, the
                        // component re-renders after the awaited handler finishes.
                        __builder4.AddAttribute(23, "onclick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, async _ => await OnRowClick(context)));

                        __builder4.AddAttribute(24, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<global::MudBlazor.MudTooltip>(25);
                            // The same Tooltip(context) text is attached to the status block,
                            // ticket number, street, zip code and city, so hovering anywhere on
                            // those parts shows one shared description.
                            __builder5.AddAttribute(26, "Text", (object)((string)(Tooltip(context))));

                            __builder5.AddAttribute(27, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::MudBlazor.MudStack>(28);
                                __builder6.AddAttribute(29, "Row", (object)((bool)(true)));
                                __builder6.AddAttribute(30, "Spacing", (object)((int)(0)));

                                __builder6.AddAttribute(31, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.OpenComponent<global::MudBlazor.MudItem>(32);
                                    __builder7.AddAttribute(33, "Class", (object)((string)("pa-1")));
                                    // The strip color comes from OrderStatusColorCode applied to
                                    // SalesAreaType, not to Status. The returned string is used
                                    // directly as a CSS background value.
                                    __builder7.AddAttribute(34, "Style", (object)((string)("background:" + OrderCommonService.OrderStatusColorCode(context.SalesAreaType) + ";")));
                                    __builder7.CloseComponent();
                                    __builder7.AddMarkupContent(35, "\n                            ");

                                    __builder7.OpenComponent<global::MudBlazor.MudTooltip>(36);
                                    // The status icon carries its own nested tooltip with the
                                    // status description. This sits inside the outer
                                    // Tooltip(context) tooltip, so both can apply to the same
                                    // area.
                                    __builder7.AddAttribute(37, "Text", (object)((string)("Status: " + context.Status.ToDescription())));

                                    __builder7.AddAttribute(38, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                        __builder8.OpenComponent<global::DalleRio.Web.Components.Icons.OrderStatusIcons>(39);
                                        // OrderStatusIcons receives the raw status value and
                                        // decides the icon itself.
                                        __builder8.AddAttribute(40, "OrderStatusType", (object)((global::DalleRio.Web.Domain.ExternalOrderStatusTypes)(context.Status)));
                                        __builder8.CloseComponent();
                                    }
                                    ));
                                    __builder7.CloseComponent();
                                }
                                ));
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(41, "\n                    ");

                            __builder5.OpenComponent<global::MudBlazor.MudTooltip>(42);
                            __builder5.AddAttribute(43, "Text", (object)((string)(Tooltip(context))));

                            __builder5.AddAttribute(44, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                // AddContent writes the ticket number as text, so it is
                                // HTML-encoded rather than treated as markup. The same applies to
                                // street, zip code and city below.
                                __builder6.AddContent(45, context.DisplayTicketNumber);
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(46, "\n                    ");

                            __builder5.OpenComponent<global::MudBlazor.MudTooltip>(47);
                            __builder5.AddAttribute(48, "Text", (object)((string)(Tooltip(context))));

                            __builder5.AddAttribute(49, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.AddContent(50, context.Street);
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(51, "\n                    ");

                            __builder5.OpenComponent<global::MudBlazor.MudTooltip>(52);
                            __builder5.AddAttribute(53, "Text", (object)((string)(Tooltip(context))));

                            __builder5.AddAttribute(54, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.AddContent(55, context.ZipCode);
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(56, "\n                    ");

                            __builder5.OpenComponent<global::MudBlazor.MudTooltip>(57);
                            __builder5.AddAttribute(58, "Text", (object)((string)(Tooltip(context))));

                            __builder5.AddAttribute(59, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.AddContent(60, context.City);
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(61, "\n                    ");

                            __builder5.OpenComponent<global::MudBlazor.MudTooltip>(62);
                            // Unlike the address parts, this tooltip shows the sales channel name
                            // itself rather than Tooltip(context).
                            __builder5.AddAttribute(63, "Text", (object)((string)(context.SalesChannel)));

                            __builder5.AddAttribute(64, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::MudBlazor.MudImage>(65);
                                // The icon path is built from the lower-cased channel name plus
                                // the png extension. Channels that differ only in letter case
                                // therefore resolve to the same icon.
                                __builder6.AddAttribute(66, "Src", (object)((string)(BunnyCDNPublicPaths.ProviderIcons(context.SalesChannel.ToLower(), "png"))));
                                __builder6.AddAttribute(67, "Alt", (object)((string)(context.SalesChannel.ToString())));
                                __builder6.AddAttribute(68, "Width", (object)((int?)(40)));
                                __builder6.AddAttribute(69, "Height", (object)((int?)(40)));
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();

                            // A remaining amount of zero or less takes the paid branch, which
                            // shows how the order was paid. Anything above zero takes the unpaid
                            // branch. For example, a remaining 5.00 shows the red no-payment icon
                            // with the amount in its tooltip.
                            var orderRemainingAmount = GetRemainingAmount(context.Payments, context.Amount);
                            if (orderRemainingAmount <= 0)
                            {
                                // Online (third-party) payments are left out, so a third-party share never
                                // turns a single-method order into "Multiple". This is a lazy
                                // query, and it is enumerated again by GroupBy and by
                                // FirstOrDefault.
                                var sourcePayments = context.Payments.Where(x => x.Type != PaymentTypes.Online);

                                // Counts distinct payment types rather than payments. Cash plus
                                // Card gives two groups and shows "Multiple". Two Cash payments
                                // plus an Online one give a single Cash group and show the Cash
                                // icon.
                                if (sourcePayments.GroupBy(x => x.Type).Count() > 1)
                                {
                                    __builder5.OpenComponent<MudTooltip>(70);
                                    // "Multiple" is a fixed, non-localized string, unlike the
                                    // no-payment text, which goes through L.
                                    __builder5.AddAttribute(71, "Text", "Multiple");
                                    __builder5.AddAttribute(72, "ChildContent", (RenderFragment)((__builder6) =>
                                    {
                                        __builder6.OpenComponent<MudIcon>(73);
                                        __builder6.AddAttribute(74, "Icon", Icon.SackDollarCircleCheck.Kit);
                                        __builder6.CloseComponent();
                                    }));
                                    __builder5.CloseComponent();
                                }
                                else
                                {
                                    // If every payment is Online, or there are none,
                                    // FirstOrDefault yields the default value of the Type
                                    // property's type. That default is what the tooltip text and
                                    // PaymentIcons then receive.
                                    var paymentType = sourcePayments.Select(x => x.Type).FirstOrDefault();
                                    __builder5.OpenComponent<MudTooltip>(75);
                                    __builder5.AddAttribute(76, "Text", paymentType.ToString());
                                    __builder5.AddAttribute(77, "ChildContent", (RenderFragment)((__builder6) =>
                                    {
                                        __builder6.OpenComponent<PaymentIcons>(78);
                                        // PaymentIcons gets the single remaining type and chooses
                                        // the icon itself.
                                        __builder6.AddAttribute(79, "PaymentType", paymentType);
                                        __builder6.CloseComponent();
                                    }));
                                    __builder5.CloseComponent();
                                }
                            }
                            else
                            {
                                __builder5.OpenComponent<MudTooltip>(80);
                                // The tooltip joins the localized no-payment text with the
                                // outstanding amount, formatted by Currency in the store culture.
                                // With a remaining 5.00 the amount appears in parentheses after
                                // the text.
                                __builder5.AddAttribute(81, "Text", $"{L["DalleRio.Web.Client.Pages.Order.NoPayment"]} ({orderRemainingAmount.Currency(StoreCultureInfo)})");
                                __builder5.AddAttribute(82, "ChildContent", (RenderFragment)((__builder6) =>
                                {
                                    __builder6.OpenComponent<MudIcon>(83);
                                    __builder6.AddAttribute(84, "Icon", Icon.DollarSignCircleXmark.Kit);
                                    // Only this unpaid icon is colored Error. The paid icons keep
                                    // their default color, so unpaid rows stand out.
                                    __builder6.AddAttribute(85, "Color", MudBlazor.Color.Error);
                                    __builder6.CloseComponent();
                                }));
                                __builder5.CloseComponent();
                            }
                        }));
                        __builder4.CloseComponent();
                        // The timeline row is added only when StoreOrderSettings.EnableTimeline is
                        // set. When it is off, each item holds just the summary row, and
                        // Progressbar and EndTime are never read.
                        if (StoreOrderSettings.EnableTimeline)
                        {
                            __builder4.OpenComponent<global::MudBlazor.MudStack>(86);
                            __builder4.AddAttribute(87, "Row", (object)((bool)(true)));
                            __builder4.AddAttribute(88, "Spacing", (object)((int)(1)));
                            __builder4.AddAttribute(89, "AlignItems", (object)((global::MudBlazor.AlignItems?)(global::MudBlazor.AlignItems.Center)));

                            __builder4.AddAttribute(90, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {

                                __builder5.OpenComponent<global::MudBlazor.MudIcon>(91);
                                // A receipt icon marks the start end of the bar, and a flag icon
                                // closes it after the end time.
                                __builder5.AddAttribute(92, "Icon", (object)((string)(global::DalleRio.Application.Client.Icon.Receipt.Solid)));
                                __builder5.AddAttribute(93, "Size", (object)((global::MudBlazor.Size)(global::MudBlazor.Size.Small)));
                                __builder5.AddAttribute(94, "Style", (object)((string)("font-size:1rem;")));
                                __builder5.CloseComponent();
                                __builder5.AddMarkupContent(95, "\n                        ");
                                __builder5.OpenComponent<global::MudBlazor.MudText>(96);
                                __builder5.AddAttribute(97, "Typo", (object)((global::MudBlazor.Typo)(global::MudBlazor.Typo.caption)));
                                __builder5.AddAttribute(98, "Style", (object)((string)("font-size:0.9rem;")));

                                __builder5.AddAttribute(99, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                    // Start time is formatted with the store's culture and time
                                    // zone rather than the browser's, so every client shows the
                                    // same store-local time.
                                    __builder6.AddContent(100, CultureInfoExtensions.ShortTime(context.Progressbar.StartAt, StoreCultureInfo, StoreTimeZone));
                                }));
                                __builder5.CloseComponent();
                                __builder5.AddMarkupContent(101, "\n                        ");
                                __builder5.OpenComponent<global::MudBlazor.MudPaper>(102);
                                // The outer paper is a flat, 12px-high track that stretches to
                                // full width. The inner paper draws the filled part on top of it.
                                __builder5.AddAttribute(103, "Class", (object)((string)("d-flex mud-width-full")));
                                __builder5.AddAttribute(104, "Elevation", (object)((int)(0)));
                                __builder5.AddAttribute(105, "Outlined", (object)((bool)(false)));
                                __builder5.AddAttribute(106, "Style", (object)((string)("height:12px;")));

                                __builder5.AddAttribute(107, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                    __builder6.OpenComponent<global::MudBlazor.MudPaper>(108);
                                    __builder6.AddAttribute(109, "Elevation", (object)((int)(1)));
                                    __builder6.AddAttribute(110, "Class", (object)((string)("mud-width-full")));
                                    // The gradient paints Progressbar.Color up to Percent% of the
                                    // width. The "white 0" stop is clamped to that same position,
                                    // so the edge is hard instead of blended. At 40, the left 40%
                                    // is colored and the rest is white.
                                    __builder6.AddAttribute(111, "Style", (object)((string)($"background:linear-gradient(to right, {context.Progressbar.Color} {context.Progressbar.Percent}%, white 0)")));

                                    __builder6.AddAttribute(112, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                        // Progress labels depend on Percent. At 0 or below nothing
                                        // is drawn. Between just above 0 and 20 inclusive nothing
                                        // is drawn either. From above 20 to below 100 a motorcycle
                                        // icon appears. At 100 or more the "Overtime -" text
                                        // appears.
                                        if (context.Progressbar.Percent > 0)
                                        {
                                            if (context.Progressbar.Percent < 100)
                                            {
                                                if (context.Progressbar.Percent > 20)
                                                {
                                                    __builder7.OpenComponent<global::MudBlazor.MudIcon>(113);
                                                    __builder7.AddAttribute(114, "Icon", (object)((string)(global::DalleRio.Application.Client.Icon.Motorscycle.Solid)));
                                                    __builder7.AddAttribute(115, "Size", (object)((global::MudBlazor.Size)(global::MudBlazor.Size.Small)));
                                                    __builder7.AddAttribute(116, "Class", (object)((string)("white-text relative")));
                                                    // The icon's left offset equals Percent%, and
                                                    // margin-left pulls it 50px back, so it sits inside
                                                    // the colored part just behind the fill edge. At 35,
                                                    // for example, it sits 50px left of the 35% mark.
                                                    __builder7.AddAttribute(117, "Style", (object)((string)($"left:{context.Progressbar.Percent}%; top:2px; float:left; font-size:0.6rem; margin-left:-50px;")));
                                                    __builder7.CloseComponent();
                                                }
                                            }
                                            else
                                            {
                                                __builder7.OpenComponent<global::MudBlazor.MudText>(118);
                                                __builder7.AddAttribute(119, "Typo", (object)((global::MudBlazor.Typo)(global::MudBlazor.Typo.caption)));
                                                __builder7.AddAttribute(120, "Class", (object)((string)("white-text relative")));
                                                // The larger -80px margin moves the wider "Overtime
                                                // -" label back into the filled area. With Percent
                                                // at 100 or more the fill covers the whole track, so
                                                // the label sits near the right end.
                                                __builder7.AddAttribute(121, "Style", (object)((string)($"left:{context.Progressbar.Percent}%; top:-1px; float:left; font-size:0.6rem; margin-left:-80px;")));

                                                __builder7.AddAttribute(122, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                                    __builder8.AddMarkupContent(123, "\n                                            Overtime -\n                                        ");
                                                }
                                                ));
                                                __builder7.CloseComponent();
                                            }
                                        }
                                        // The time label is independent of the Percent checks. It
                                        // shows whenever Time is non-zero, including at Percent 0.
                                        // At 100% or more with a non-zero Time, both labels float
                                        // left one after the other and read as "Overtime - hh:mm".
                                        if (context.Progressbar.Time != TimeSpan.Zero)
                                        {
                                            __builder7.OpenComponent<global::MudBlazor.MudText>(124);
                                            __builder7.AddAttribute(125, "Typo", (object)((global::MudBlazor.Typo)(global::MudBlazor.Typo.caption)));
                                            __builder7.AddAttribute(126, "Class", (object)((string)("white-text relative")));
                                            __builder7.AddAttribute(127, "Style", (object)((string)($"left:{context.Progressbar.Percent}%; top:-1px; float:left; font-size:0.6rem; margin-left:-30px;")));

                                            __builder7.AddAttribute(128, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                                // The hh format prints only the hours component of
                                                // the TimeSpan, not total hours. One hour and five
                                                // minutes prints 01:05, while 25 hours prints 01:00
                                                // because the day is dropped.
                                                __builder8.AddContent(129, context.Progressbar.Time.ToString(@"hh\:mm"));
                                            }
                                            ));
                                            __builder7.CloseComponent();
                                        }
                                    }
                                    ));
                                    __builder6.CloseComponent();
                                }
                                ));
                                __builder5.CloseComponent();
                                __builder5.AddMarkupContent(130, "\n                        ");
                                __builder5.OpenComponent<global::MudBlazor.MudText>(131);
                                __builder5.AddAttribute(132, "Typo", (object)((global::MudBlazor.Typo)(global::MudBlazor.Typo.caption)));
                                __builder5.AddAttribute(133, "Style", (object)((string)("font-size:0.9rem;")));

                                __builder5.AddAttribute(134, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                    // End time uses the same store culture and time zone as the
                                    // start time, so both ends of the bar read in one clock.
                                    __builder6.AddContent(135, CultureInfoExtensions.ShortTime(context.EndTime, StoreCultureInfo, StoreTimeZone));
                                }));
                                __builder5.CloseComponent();
                                __builder5.AddMarkupContent(136, "\n                        ");
                                __builder5.OpenComponent<global::MudBlazor.MudIcon>(137);
                                __builder5.AddAttribute(138, "Icon", (object)((string)(global::DalleRio.Application.Client.Icon.Flag.Solid)));
                                __builder5.AddAttribute(139, "Size", (object)((global::MudBlazor.Size)(global::MudBlazor.Size.Small)));
                                __builder5.AddAttribute(140, "Style", (object)((string)("font-size:1rem;")));
                                __builder5.CloseComponent();
                            }));
                            // Closes the timeline stack. It is opened and closed only inside the
                            // EnableTimeline branch, so the item's frame structure stays balanced
                            // in both cases.
                            __builder4.CloseComponent();
                        }
                    }
                    ));
                    __builder3.CloseComponent();
                }
                ));
                __builder2.CloseComponent();
            }

        }
        ));
        // Closes the MudGrid opened at the top. Every component in this method opens and closes on
        // each branch, and an unmatched pair would corrupt the frame tree the renderer diffs.
        __builder.CloseComponent();
    }
}
