/*
 * Draws a store's order list as one MudBlazor grid. While IsLoading is set it shows only a
 * spinner. Otherwise it gives a fresh copy of Orders to a virtualizer and builds one row from each
 * ExternalOrderListViewModel as that row comes into view. Each row combines the item with members
 * inherited from OrderGridBase: Tooltip, GetRemainingAmount, GetProviderIconLogoFileName,
 * OnRowClick, the localizer L, the store culture, time zone and order settings, and the
 * organisation and store ids. The payment column picks one of three icon cases from the remaining
 * amount and the distinct payment types, and an optional timeline bar is drawn under the row. A
 * style element placed after the grid gives the row and column classes their layout.
 */
using System;
using System.Linq;
using DalleRio.Web.Client.Shared;
using DalleRio.Web.Components.Store.SourceImage;
using DalleRio.Web.Domain;
using DalleRio.Web.Domain.Models.Views;
using FluentValidation;
using MudBlazor;

namespace DalleRio.Web.Client.Pages.Order.OrderMap;

/// <summary>
/// Renders the store's orders as clickable grid rows. Each row shows status, ticket, address, sales
/// source and payment state, and an optional delivery timeline sits beneath the row when the store
/// setting enables it.
/// </summary>
public class OrderGrid : OrderGridBase
{
    /// <summary>
    /// The numeric first argument of each call identifies its frame for diffing. Each number must
    /// be unique in this method and tied to one fixed place in the code, never computed at runtime.
    /// </summary>
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        // The grid is the single root of the output. Both the spinner and the order list go inside
        // its child content, so a change to IsLoading swaps what is inside the grid and leaves the
        // grid itself in place.
        __builder.OpenComponent<global::MudBlazor.MudGrid>(0);
        // The child content is a delegate, so IsLoading and Orders are read when the grid renders
        // its children, not at the moment this attribute is added.
        __builder.AddAttribute(1, "ChildContent", new global::Microsoft.AspNetCore.Components.RenderFragment((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder2) =>
        {
            // While loading, only a spinner is shown and Orders is not read.
            if (IsLoading)
            {
                // One item holds the spinner, and its flex classes center the spinner horizontally
                // across the grid line.
                __builder2.OpenComponent<global::MudBlazor.MudItem>(2);
                // An md value of 12 is the full width of MudBlazor's twelve-column grid, so at
                // that breakpoint and above the spinner item fills a whole line.
                __builder2.AddAttribute(3, "md", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(12));
                __builder2.AddAttribute(4, "Class", "d-flex justify-center flex-grow-1");
                __builder2.AddAttribute(5, "ChildContent", new global::Microsoft.AspNetCore.Components.RenderFragment((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) =>
                {
                    // The circular progress is indeterminate, so it spins without a value and no
                    // percentage has to be computed while loading. Its size is fixed at 70px by
                    // the inline style.
                    __builder3.OpenComponent<global::MudBlazor.MudProgressCircular>(6);
                    __builder3.AddAttribute(7, "Color", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Color>(global::MudBlazor.Color.Default));
                    __builder3.AddAttribute(8, "Class", "mt-4");
                    __builder3.AddAttribute(9, "Style", "height:70px;width:70px;");
                    __builder3.AddAttribute(10, "Indeterminate", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                    __builder3.CloseComponent();
                }
                ));
                __builder2.CloseComponent();
            }
            else
            {
                // Rows are virtualized, so only the rows near the viewport are built, and the
                // per-row code below runs again as rows scroll into view.
                __builder2.OpenComponent<global::MudBlazor.MudVirtualize<global::DalleRio.Web.Domain.Models.Views.ExternalOrderListViewModel>>(11);
                // Items takes an ICollection, so the orders are copied into a new list on every
                // render. Later changes to Orders appear only after a re-render.
                __builder2.AddAttribute(12, "Items", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Collections.Generic.ICollection<global::DalleRio.Web.Domain.Models.Views.ExternalOrderListViewModel>>((global::System.Collections.Generic.ICollection<global::DalleRio.Web.Domain.Models.Views.ExternalOrderListViewModel>)(
                    Orders.ToList()
                )));
                // The virtualizer calls this fragment once for each order it shows and passes that
                // order in as context. Every per-row expression below reads from that one item, so
                // rows never share state with each other.
                __builder2.AddAttribute(13, "ChildContent", new global::Microsoft.AspNetCore.Components.RenderFragment<DalleRio.Web.Domain.Models.Views.ExternalOrderListViewModel>((context) => (__builder3) => {
                    // Each order gets one full-width item. It holds the column row and, when the
                    // timeline is enabled, the timeline as well, so the two stay together as rows
                    // are virtualized in and out.
                    __builder3.OpenComponent<global::MudBlazor.MudItem>(14);
                    __builder3.AddAttribute(15, "md", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(12));
                    __builder3.AddAttribute(16, "ChildContent", new global::Microsoft.AspNetCore.Components.RenderFragment((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) =>
                    {
                        // Every order opens its own grid container. Columns line up from one order
                        // to the next only because every container uses the same column template
                        // from the style block at the end.
                        __builder4.OpenElement(17, "div");
                        __builder4.AddAttribute(18, "class", "order-grid");
                        // The row element groups the seven column divs so that one click handler
                        // covers them all. Its layout comes from the order-row rule in the style
                        // block.
                        __builder4.OpenElement(19, "div");
                        // The click handler sits on the row element. Because the row is display:
                        // contents it draws no box of its own, so clicks reach it through its
                        // column cells.
                        __builder4.AddAttribute(20, "class", "order-row" );
                        // The handler ignores the mouse event arguments and forwards only the
                        // captured order. Passing this as the receiver sends the callback through
                        // this component's event handling.
                        __builder4.AddAttribute(21, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, async _ =>
                        {
                            // Each row's handler captures its own order item, so a click opens the
                            // order that was rendered in that row.
                            await OnRowClick(context);
                        }));
                        // Status column: a narrow color strip followed by the status icon, both
                        // inside one tooltip.
                        __builder4.OpenElement(22, "div");
                        __builder4.AddAttribute(23, "class", "order-column");
                        // The outer tooltip uses the same Tooltip(context) text as the ticket,
                        // street, zip and city columns, so Tooltip runs five times for each row
                        // that is rendered.
                        __builder4.OpenComponent<global::MudBlazor.MudTooltip>(24);
                        __builder4.AddAttribute(25, "Text", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(
                              Tooltip(context)
                        ));
                        __builder4.AddAttribute(26, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<global::MudBlazor.MudStack>(27);
                            // A horizontal stack with zero spacing puts the color strip right
                            // against the status icon.
                            __builder5.AddAttribute(28, "Row", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                            __builder5.AddAttribute(29, "Spacing", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(0));
                            __builder5.AddAttribute(30, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                // The item has no content of its own. Its pa-1 padding gives it a
                                // small box, so its background color shows as a strip.
                                __builder6.OpenComponent<global::MudBlazor.MudItem>(31);
                                __builder6.AddAttribute(32, "Class", "pa-1");
                                // The strip's color comes from the order's SalesAreaType through
                                // OrderCommonService, not from Status. The status is shown only by
                                // the icon and tooltip next to the strip.
                                __builder6.AddAttribute(33, "Style", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(
                                             "background:" + OrderCommonService.OrderStatusColorCode(context.SalesAreaType) + ";"
                                ));
                                __builder6.CloseComponent();
                                __builder6.AddMarkupContent(34, "\n                                    ");
                                __builder6.OpenComponent<global::MudBlazor.MudTooltip>(35);
                                __builder6.AddAttribute(36, "Text", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(
                                      $"Status: {L[context.Status.GetFullyQualifiedName()]}"
                                ));
                                __builder6.AddAttribute(37, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    // OrderStatusIcons receives only the raw status and chooses
                                    // the icon itself.
                                    __builder7.OpenComponent<global::DalleRio.Web.Components.Icons.OrderStatusIcons>(38);
                                    __builder7.AddAttribute(39, "OrderStatusType", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<DalleRio.Web.Domain.ExternalOrderStatusTypes>(
                                                                                                  context.Status
                                    ));
                                    __builder7.CloseComponent();
                                }
                                ));
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                        __builder4.CloseElement();
                        // Whitespace-only text between grid items does not become a grid item.
                        // These text nodes between the column divs therefore take no column of
                        // their own, even though the row's display: contents places them directly
                        // in the grid.
                        __builder4.AddMarkupContent(40, "\n                        ");
                        // Ticket column, showing DisplayTicketNumber inside the shared tooltip.
                        __builder4.OpenElement(41, "div");
                        __builder4.AddAttribute(42, "class", "order-column" );
                        __builder4.OpenComponent<global::MudBlazor.MudTooltip>(43);
                        __builder4.AddAttribute(44, "Text", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(
                              Tooltip(context)
                        ));
                        __builder4.AddAttribute(45, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            // AddContent writes the value as text, so the ticket number here and
                            // the street, zip and city below are HTML-encoded and never parsed as
                            // markup.
                            __builder5.AddContent(46, 
                                                                                      context.DisplayTicketNumber
                            );
                        }
                        ));
                        __builder4.CloseComponent();
                        __builder4.CloseElement();
                        __builder4.AddMarkupContent(47, "\n                        ");
                        // Street column. At 4fr it is the widest track in the template.
                        __builder4.OpenElement(48, "div");
                        __builder4.AddAttribute(49, "class", "order-column" );
                        __builder4.OpenComponent<global::MudBlazor.MudTooltip>(50);
                        __builder4.AddAttribute(51, "Text", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(
                              Tooltip(context)
                        ));
                        __builder4.AddAttribute(52, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.AddContent(53, 
                                                                                      context.Street
                            );
                        }
                        ));
                        __builder4.CloseComponent();
                        __builder4.CloseElement();
                        __builder4.AddMarkupContent(54, "\n                        ");
                        // Zip code column, with the same tooltip as the other text columns.
                        __builder4.OpenElement(55, "div");
                        __builder4.AddAttribute(56, "class", "order-column" );
                        __builder4.OpenComponent<global::MudBlazor.MudTooltip>(57);
                        __builder4.AddAttribute(58, "Text", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(
                              Tooltip(context)
                        ));
                        __builder4.AddAttribute(59, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.AddContent(60, 
                                                                                      context.ZipCode
                            );
                        }
                        ));
                        __builder4.CloseComponent();
                        __builder4.CloseElement();
                        __builder4.AddMarkupContent(61, "\n                        ");
                        // City column, with the same tooltip as the other text columns.
                        __builder4.OpenElement(62, "div");
                        __builder4.AddAttribute(63, "class", "order-column" );
                        __builder4.OpenComponent<global::MudBlazor.MudTooltip>(64);
                        __builder4.AddAttribute(65, "Text", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(
                              Tooltip(context)
                        ));
                        __builder4.AddAttribute(66, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.AddContent(67, 
                                                                                      context.City
                            );
                        }
                        ));
                        __builder4.CloseComponent();
                        __builder4.CloseElement();
                        __builder4.AddMarkupContent(68, "\n                        ");
                        // Source column. SourceImage receives the provider logo file name looked
                        // up from the order's ProductLineId, plus the order's sales channel name
                        // and numeric client identifier.
                        __builder4.OpenElement(69, "div");
                        __builder4.AddAttribute(70, "class", "order-column" );
                        __builder4.OpenComponent<global::DalleRio.Web.Components.Store.SourceImage.SourceImage>(71);
                        __builder4.AddAttribute(72, "ProviderIconLogoFileName", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(
                                                                      GetProviderIconLogoFileName(context.ProductLineId)
                        ));
                        __builder4.AddAttribute(73, "SalesChannel", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(
                                                                                                                         context.SalesChannel
                        ));
                        // The organisation id and the store id below come from this component, not
                        // from the order, so every row passes the same two values.
                        __builder4.AddAttribute(74, "OrganisationId", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Guid>(
                                                                                                                                                      OrganisationId
                        ));
                        __builder4.AddAttribute(75, "StoreId", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Guid?>(
                                                                                                                                                                                          StoreId.GetValueOrDefault()
                        ));
                        __builder4.AddAttribute(76, "SalesChannelIdentifier", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(
                                                                                                                                                                                                                                        context.SalesChannelClientIdentifier
                        ));
                        __builder4.CloseComponent();
                        __builder4.CloseElement();
                        __builder4.AddMarkupContent(77, "\n                        ");
                        // Payment column. The branches below decide which single tooltip-wrapped
                        // icon it holds.
                        __builder4.OpenElement(78, "div");
                        __builder4.AddAttribute(79, "class", "order-column");

                        // GetRemainingAmount is given the order's payments and its total. Only the
                        // sign of its result chooses the branch below, and a positive result is
                        // also printed in the unpaid tooltip.
                        decimal remainingAmount = GetRemainingAmount(context.Payments,context.Amount);

                        // A remaining amount of zero or less counts as settled, so an overpaid
                        // order also gets the paid icons rather than the amount due.
                        if (remainingAmount <=  decimal.Zero)
                        {
                            // NotPaid entries are left out so they neither count as a type of
                            // their own nor get picked as the icon below.
                            var orderPayments = context.Payments.Where(x=>x.Type != PaymentTypes.NotPaid);
                            // Payments are counted by distinct type, not by number. Two cash
                            // payments form one group and show the cash icon, while cash plus card
                            // forms two groups and shows the multiple-payments icon.
                            if (orderPayments.GroupBy(x => x.Type).Count() > 1)
                            {
                                // Multiple-types case. A generic icon with a fixed tooltip text
                                // stands in for the individual payment types.
                                __builder4.OpenComponent<global::MudBlazor.MudTooltip>(80);
                                __builder4.AddAttribute(81, "Text", "Multiple");
                                __builder4.AddAttribute(82, "ChildContent", new global::Microsoft.AspNetCore.Components.RenderFragment((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder5) =>
                                {
                                    __builder5.OpenComponent<global::MudBlazor.MudImage>(83);
                                    // PaymentIcons builds the icon path from a name, an extension
                                    // and the dark-mode flag. The flag is read from MainLayoutBase
                                    // at the moment the row is built, so the light or dark variant
                                    // matches the mode at that time.
                                    __builder5.AddAttribute(84, "Src", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(
                                        BunnyCDNPublicPaths.PaymentIcons("multiple", "png", MainLayoutBase.UseDarkMode)
                                    ));
                                    __builder5.AddAttribute(85, "Width", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int?>(
                                        40
                                    ));
                                    __builder5.AddAttribute(86, "Height", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int?>(
                                        40
                                    ));
                                    __builder5.AddAttribute(87, "Alt", "Multiple Payment");
                                    __builder5.CloseComponent();
                                }
                                ));
                                __builder4.CloseComponent();
                            }
                            else
                            {
                                // When no payment is left after the filter, FirstOrDefault yields
                                // the enum's default value, and that value's name and icon are
                                // what get shown.
                                var paymentType = orderPayments.Select(x => x.Type).FirstOrDefault();
                                // Single-type case, reached when the filtered payments hold
                                // exactly one distinct type or none. orderPayments is a deferred
                                // query, so the NotPaid filter runs once for the group count above
                                // and again for FirstOrDefault here.
                                __builder4.OpenComponent<global::MudBlazor.MudTooltip>(88);
                                // The tooltip shows the enum member's name as ToString returns it,
                                // not a localized text.
                                __builder4.AddAttribute(89, "Text", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(
                                    paymentType.ToString()
                                ));
                                __builder4.AddAttribute(90, "ChildContent", new global::Microsoft.AspNetCore.Components.RenderFragment((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder5) =>
                                {
                                    __builder5.OpenComponent<global::MudBlazor.MudImage>(91);
                                    __builder5.AddAttribute(92, "Src", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(
                                        BunnyCDNPublicPaths.PaymentTypeIconsByNumeric((int)paymentType, "png", MainLayoutBase.UseDarkMode)
                                    ));
                                    __builder5.AddAttribute(93, "Alt", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(
                                        paymentType.ToString()
                                    ));
                                    // All three payment cases use 40 by 40 images, so the column
                                    // keeps the same size whichever case is chosen.
                                    __builder5.AddAttribute(94, "Width", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int?>(
                                        40
                                    ));
                                    __builder5.AddAttribute(95, "Height", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int?>(
                                        40
                                    ));
                                    __builder5.CloseComponent();
                                }
                                ));
                                __builder4.CloseComponent();
                            }
                        }
                        else
                        {
                            // Unpaid case. The tooltip joins the localized no-payment text with
                            // the remaining amount formatted by Currency in the store's culture.
                            // For example, a remaining amount of 12.5 shows as that text followed
                            // by 12.5 in the store's currency format, in parentheses.
                            __builder4.OpenComponent<global::MudBlazor.MudTooltip>(96);
                            __builder4.AddAttribute(97, "Text", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(
                                $"{L["DalleRio.Web.Client.Pages.Order.NoPayment"]} ({remainingAmount.Currency(StoreCultureInfo)})"
                            ));
                            __builder4.AddAttribute(98, "ChildContent", new global::Microsoft.AspNetCore.Components.RenderFragment((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder5) =>
                            {
                                __builder5.OpenComponent<global::MudBlazor.MudImage>(99);
                                // The no-payment icon follows the dark-mode flag like the other
                                // two cases, and its Alt text is the same localized no-payment
                                // string used in the tooltip.
                                __builder5.AddAttribute(100, "Src", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(
                                    BunnyCDNPublicPaths.PaymentIcons("no_payment", "png", MainLayoutBase.UseDarkMode)
                                ));
                                __builder5.AddAttribute(101, "Alt", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(
                                    L["DalleRio.Web.Client.Pages.Order.NoPayment"]
                                ));
                                __builder5.AddAttribute(102, "Width", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int?>(
                                    40
                                ));
                                __builder5.AddAttribute(103, "Height", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int?>(
                                    40
                                ));
                                __builder5.CloseComponent();
                            }
                            ));
                            __builder4.CloseComponent();
                        }

                        // These close the column, the row and the per-order grid in that order.
                        // The timeline is emitted after all three, so it renders below the row and
                        // outside the column grid.
                        __builder4.CloseElement();
                        __builder4.CloseElement();
                        __builder4.CloseElement();

                        // The timeline is rendered only when the store setting enables it. When it
                        // is off, no progress data is read for the row.
                        if (StoreOrderSettings.EnableTimeline)
                        {
                            // The timeline is one horizontal, vertically centered stack holding,
                            // in order, a receipt icon, the start time, the progress bar, the end
                            // time and a flag icon.
                            __builder4.OpenComponent<global::MudBlazor.MudStack>(104);
                            __builder4.AddAttribute(105, "Row", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                            // A spacing of 1 keeps the five timeline parts slightly apart, unlike
                            // the zero-spaced status stack above.
                            __builder4.AddAttribute(106, "Spacing", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(1));
                            __builder4.AddAttribute(107, "AlignItems", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.AlignItems?>(global::MudBlazor.AlignItems.Center));
                            __builder4.AddAttribute(108, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                                // The receipt icon marks the start side of the timeline.
                                __builder5.OpenComponent<global::MudBlazor.MudIcon>(109);
                                __builder5.AddAttribute(110, "Icon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(
                                              global::DalleRio.Application.Client.Icon.Receipt.Solid
                                ));
                                __builder5.AddAttribute(111, "Size", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Size>(global::MudBlazor.Size.Small));
                                __builder5.AddAttribute(112, "Style", "font-size:1rem;");
                                __builder5.CloseComponent();
                                __builder5.AddMarkupContent(113, "\n                        ");
                                // The start time is Progressbar.StartAt, formatted by ShortTime
                                // with the store's culture and time zone.
                                __builder5.OpenComponent<global::MudBlazor.MudText>(114);
                                __builder5.AddAttribute(115, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(global::MudBlazor.Typo.button));
                                __builder5.AddAttribute(116, "Style", "font-size:0.9rem;");
                                __builder5.AddAttribute(117, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                    __builder6.AddContent(118, 
                                                                                           context.Progressbar.StartAt.ShortTime(StoreCultureInfo, StoreTimeZone)
                                    );
                                }
                                ));
                                __builder5.CloseComponent();
                                __builder5.AddMarkupContent(119, "\n                        ");
                                // The outer paper is a flat, unoutlined, full-width track that
                                // holds the bar and its label.
                                __builder5.OpenComponent<global::MudBlazor.MudPaper>(120);
                                __builder5.AddAttribute(121, "Class", "d-flex mud-width-full");
                                __builder5.AddAttribute(122, "Elevation", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(0));
                                __builder5.AddAttribute(123, "Outlined", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(false));
                                // The 12px height sets the bar's thickness. The label's top offset
                                // further down is chosen against this height.
                                __builder5.AddAttribute(124, "Style", "height:12px;");
                                __builder5.AddAttribute(125, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                    // The inner paper, with elevation 1, is the visible bar. Its
                                    // style paints the fill.
                                    __builder6.OpenComponent<global::MudBlazor.MudPaper>(126);
                                    __builder6.AddAttribute(127, "Elevation", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(1));
                                    // The outer paper fixes the height at 12px, and
                                    // overflow:hidden on this inner bar keeps the offset label
                                    // from spilling outside it.
                                    __builder6.AddAttribute(128, "Class", "mud-width-full");
                                    // The fill is a hard-edged gradient. The second stop's
                                    // position of 0 is clamped up to the first stop, so Color
                                    // covers the bar up to Percent and white covers the rest. For
                                    // example, Percent 30 colors the left 30% and leaves 70%
                                    // white, and any Percent of 100 or more colors the whole bar.
                                    __builder6.AddAttribute(129, "Style", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(
                                                         $"overflow:hidden; background:linear-gradient(to right, {context.Progressbar.Color} {context.Progressbar.Percent}%, white 0)"
                                    ));
                                    __builder6.AddAttribute(130, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                        // The label's left offset follows the fill. Below 12% it
                                        // is pinned 2px from the left so it stays inside the bar.
                                        // From 12% up to 99% it sits 44px behind the fill edge,
                                        // and at 100% or more it sits 80px behind to leave room
                                        // for the wider over-time text. For example, Percent 50
                                        // gives calc(50% - 44px), Percent 100 gives calc(100% -
                                        // 80px), and Percent 5 gives 2px.
                                        var xp = context.Progressbar.Percent < 12 ? "2px" : $"calc({ context.Progressbar.Percent}% - { (context.Progressbar.Percent < 100 ? 44 : 80)}px)";
                                        // The label div holds either the moving icon or the
                                        // over-time text, followed by the time. It is positioned
                                        // relative and raised 5px so that it sits over the 12px
                                        // bar.
                                        __builder7.OpenElement(131, "div");
                                        // The label's glyphs take the bar's gradient as their fill
                                        // through background:inherit, background-clip:text and a
                                        // transparent color. The filter chain then inverts the
                                        // fill, turns it gray and raises its contrast, so each
                                        // glyph's tone comes from the inverted background beneath
                                        // it rather than from one fixed color.
                                        __builder7.AddAttribute(132, "style", "position:relative; top:-5px; left:" + (
                                                                                                                                                 xp
                                        ) + "; background:inherit; -webkit-background-clip:text; background-clip:text; color:transparent; filter:sepia(5) saturate(100) invert(1) grayscale(1) contrast(9)");
                                        // Percent 0 shows neither an icon nor the over-time text.
                                        // From 1 to 99 the moving icon is shown, and 100 or more
                                        // shows the over-time text instead.
                                        if (context.Progressbar.Percent > 0)
                                        {
                                            if (context.Progressbar.Percent < 100)
                                            {
                                                // The moving icon is small, and its right margin
                                                // keeps it apart from the time that may follow.
                                                __builder7.OpenComponent<global::MudBlazor.MudIcon>(133);
                                                __builder7.AddAttribute(134, "Icon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(
                                                  global::DalleRio.Application.Client.Icon.Motorscycle.Solid
                                                ));
                                                __builder7.AddAttribute(135, "Size", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Size>(global::MudBlazor.Size.Small));
                                                __builder7.AddAttribute(136, "style", "font-size:0.6rem; margin-right:6px;");
                                                __builder7.CloseComponent();
                                            }
                                            else
                                            {
                                                // Over-time case, for Percent 100 or more. The
                                                // localized over-time text comes first, then a dash
                                                // and the time when it is not zero. For example,
                                                // Percent 120 with a Time of 0:15 reads as the
                                                // over-time text, " - ", "00:15".
                                                __builder7.OpenComponent<global::MudBlazor.MudText>(137);
                                                __builder7.AddAttribute(138, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(global::MudBlazor.Typo.button));
                                                __builder7.AddAttribute(139, "style", "font-size:0.6rem;");
                                                __builder7.AddAttribute(140, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                                    __builder8.AddContent(141, 
                                                                      L["DalleRio.Web.Client.Pages.Order.OrderList.OverTimeText"]
                                                    );
                                                    // The dash separator belongs to the same text
                                                    // element as the over-time label, so it still shows
                                                    // when the time below is hidden.
                                                    __builder8.AddMarkupContent(142, " -\n                                            ");
                                                }
                                                ));
                                                __builder7.CloseComponent();
                                            }
                                        }

                                        // The time is hidden when it is exactly zero. The "hh\:mm"
                                        // format needs the colon escaped, and it prints only the
                                        // hours and minutes fields: days are dropped, so 1.02:30
                                        // shows as "02:30", and a negative span shows without a
                                        // minus sign.
                                        if (context.Progressbar.Time != TimeSpan.Zero)
                                        {
                                            // The time is drawn in the same small button
                                            // typography as the over-time text, so the two read as
                                            // one label.
                                            __builder7.OpenComponent<global::MudBlazor.MudText>(143);
                                            __builder7.AddAttribute(144, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(global::MudBlazor.Typo.button));
                                            __builder7.AddAttribute(145, "style", "font-size:0.6rem;");
                                            __builder7.AddAttribute(146, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                                __builder8.AddContent(147, 
                                                                                                           context.Progressbar.Time.ToString(@"hh\:mm")
                                                );
                                            }
                                            ));
                                            __builder7.CloseComponent();
                                        }

                                        __builder7.CloseElement();
                                    }
                                    ));
                                    __builder6.CloseComponent();
                                }
                                ));
                                __builder5.CloseComponent();
                                __builder5.AddMarkupContent(148, "\n                        ");
                                // The end time comes from the order's EndTime, not from
                                // Progressbar. It is formatted by ShortTime with the same culture
                                // and time zone as the start time.
                                __builder5.OpenComponent<global::MudBlazor.MudText>(149);
                                __builder5.AddAttribute(150, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(global::MudBlazor.Typo.button));
                                __builder5.AddAttribute(151, "Style", "font-size:0.9rem;");
                                __builder5.AddAttribute(152, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                    __builder6.AddContent(153, 
                                                                         context.EndTime.ShortTime(StoreCultureInfo, StoreTimeZone)
                                    );
                                }
                                ));
                                __builder5.CloseComponent();
                                __builder5.AddMarkupContent(154, "\n                        ");
                                // The flag icon marks the end side of the timeline, mirroring the
                                // receipt icon at the start.
                                __builder5.OpenComponent<global::MudBlazor.MudIcon>(155);
                                __builder5.AddAttribute(156, "Icon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(
                                              global::DalleRio.Application.Client.Icon.Flag.Solid
                                ));
                                __builder5.AddAttribute(157, "Size", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Size>(global::MudBlazor.Size.Small));
                                __builder5.AddAttribute(158, "Style", "font-size:1rem;");
                                __builder5.CloseComponent();
                            }
                            ));
                            // Closing the stack ends the timeline, and nothing else follows it
                            // inside the order's item.
                            __builder4.CloseComponent();
                        }
                    }
                    ));
                    __builder3.CloseComponent();
                }
                ));
                // Closing the virtualizer ends the loaded branch. From here on nothing depends on
                // IsLoading.
                __builder2.CloseComponent();
            }
        }
        ));
        __builder.CloseComponent();
        // The style element comes after the grid on every render as ordinary markup, not as
        // component-scoped CSS. Its class rules therefore apply to any element on the page that
        // uses these class names while this component is shown.
        __builder.AddMarkupContent(159, "\n\n");
        // The seven column widths pair with the seven order-column divs in each row, in order:
        // status, ticket, street, zip, city, source, payment. Adding or removing a column means
        // changing this template as well. The row uses display: contents so its columns become
        // direct cells of the grid.
        __builder.AddMarkupContent(160, "<style>\n    .order-grid {\n        display: grid;\n        grid-template-columns: 1fr 1fr 4fr 2fr 2fr 2fr 2fr;\n        gap: 8px;\n    }\n\n    .order-row {\n        display: contents;\n    }\n\n    .order-column {\n        display: flex;\n        align-items: center;\n        justify-content: flex-start;\n        padding: 4px;\n    }\n</style>");
    }
}
