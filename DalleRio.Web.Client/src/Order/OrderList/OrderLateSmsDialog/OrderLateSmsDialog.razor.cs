/*
 * Builds the late-order SMS dialog's markup by hand with a RenderTreeBuilder instead of Razor
 * markup, as a MudDialog with three slots: a title, a content area and an action row. The title
 * shows the order number, promised delivery time, received time and sales channel icon. The
 * content area holds an optional timeline progress bar, a customer card and a location card that
 * shows a map or a fallback image. The action row holds a cancel button and a send button. All
 * data is read from members inherited from OrderLateSmsDialogBase, mainly OrderDetailViewModel and
 * the store culture and time zone. The shared helpers derive every frame number from a base
 * sequence that each caller passes in.
 */
using DalleRio.Application.Client;
using DalleRio.Application.Client.Components.Maps;
using DalleRio.Application.Localization;
using DalleRio.Application.Menu.Composition;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using MudBlazor;
using System;

namespace DalleRio.Web.Client.Pages.Order.OrderList.OrderLateSmsDialog
{
    /// <summary>
    /// Adds no state of its own and only renders; closing the dialog and sending the SMS go through
    /// Close and SendTooLateSmsAsync on the base class.
    /// </summary>
    public class OrderLateSmsDialog : OrderLateSmsDialogBase
    {
        /// <summary>
        /// Each slot is a RenderFragment built by a separate method, and the frame numbers are
        /// literal constants so that Blazor's diff can match the same frame across renders; an
        /// edited frame should keep a unique, unchanged number.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudDialog>(0);
            builder.AddAttribute(1, "Class", "dallerio-dialog dallerio-dialog-rounded-header dallerio-dialog-pa-3");
            builder.AddAttribute(2, "TitleContent", (RenderFragment)BuildTitle);
            builder.AddAttribute(49, "DialogContent", (RenderFragment)BuildContent);
            builder.AddAttribute(266, "DialogActions", (RenderFragment)BuildActions);
            builder.CloseComponent();
        }

        /// <summary>
        /// Casts L to IStringLocalizer and uses its indexer, whose LocalizedString result converts
        /// implicitly to string, so each caller gets plain text for a resource key.
        /// </summary>
        private string Localize(string key) => ((IStringLocalizer)L)[key];

        private void BuildTitle(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudGrid>(3);
            // The left border colour comes from OrderStatusColorCode and is chosen by the order's
            // SalesAreaType, not by its status value.
            builder.AddAttribute(4, "Style", "border-left:10px solid" + OrderCommonService.OrderStatusColorCode(OrderDetailViewModel.SalesAreaType) + ";");
            builder.AddAttribute(5, "ChildContent", (RenderFragment)(grid =>
            {
                grid.OpenComponent<MudItem>(6);
                // This cell spans all 12 columns on extra-small screens and 8 from small screens
                // up; the second cell below takes the remaining 4, so the row sums to 12.
                grid.AddAttribute(7, "xs", 12);
                grid.AddAttribute(8, "sm", 8);
                grid.AddAttribute(9, "ChildContent", (RenderFragment)(item =>
                {
                    item.OpenComponent<MudStack>(10);
                    item.AddAttribute(11, "Justify", Justify.FlexStart);
                    item.AddAttribute(12, "ChildContent", (RenderFragment)(stack =>
                    {
                        stack.OpenComponent<MudText>(13);
                        stack.AddAttribute(14, "Typo", Typo.h6);
                        stack.AddAttribute(15, "ChildContent", (RenderFragment)(text =>
                        {
                            text.AddContent(16, Localize("DalleRio.Web.Client.Pages.Order.OrderList.OrderLateSmsDialog.OrderNumber"));
                            text.AddContent(17, " ");
                            text.OpenElement(18, "b");
                            text.AddContent(19, OrderDetailViewModel.DisplayTicketNumber);
                            text.CloseElement();
                        }));
                        stack.CloseComponent();

                        stack.OpenComponent<MudText>(21);
                        stack.AddAttribute(22, "Typo", Typo.h6);
                        stack.AddAttribute(23, "ChildContent", (RenderFragment)(text =>
                        {
                            text.OpenElement(24, "b");
                            text.AddContent(25, Localize("DalleRio.Web.Client.Pages.Order.OrderList.OrderLateSmsDialog.DeliveryTime"));
                            text.AddContent(26, " : ");
                            // Formats PromisedAt with the store culture and the store time zone,
                            // so the time shown follows the store's clock and not the device's.
                            text.AddContent(27, DateTimeExtensions.GetTimeOrDateTimeString(OrderDetailViewModel.PromisedAt, StoreCultureInfo, StoreTimeZone));
                            text.CloseElement();
                        }));
                        stack.CloseComponent();
                    }));
                    item.CloseComponent();
                }));
                grid.CloseComponent();

                grid.OpenComponent<MudItem>(29);
                grid.AddAttribute(30, "xs", 12);
                grid.AddAttribute(31, "sm", 4);
                grid.AddAttribute(32, "ChildContent", (RenderFragment)(item =>
                {
                    item.OpenComponent<MudStack>(33);
                    item.AddAttribute(34, "Row", true);
                    item.AddAttribute(35, "ChildContent", (RenderFragment)(stack =>
                    {
                        stack.OpenComponent<MudText>(36);
                        stack.AddAttribute(37, "Typo", Typo.subtitle2);
                        stack.AddAttribute(38, "ChildContent", (RenderFragment)(text =>
                        {
                            // The same-day check uses the device's local clock (ToLocalTime and
                            // DateTime.Now), not StoreTimeZone. For example, an order created
                            // yesterday at 23:30 shows its date and time, but an order created
                            // today shows only the time.
                            var createdAt = OrderDetailViewModel.CreatedAt;
                            text.AddContent(39, Localize("DalleRio.Web.Client.Pages.Order.OrderList.OrderLateSmsDialog.Received"));
                            if (createdAt.ToLocalTime().Date == DateTime.Now.Date)
                            {
                                // This branch and the next use different frame numbers (40 and
                                // 42), so the diff treats the time-only and date-plus-time outputs
                                // as separate frames.
                                text.AddContent(40, CultureInfoExtensions.ShortTime(createdAt, StoreCultureInfo, null));
                            }
                            else
                            {
                                text.AddContent(42, CultureInfoExtensions.ShortDate(createdAt, StoreCultureInfo, null) + " " + CultureInfoExtensions.ShortTime(createdAt, StoreCultureInfo, null));
                            }
                        }));
                        stack.CloseComponent();

                        stack.OpenComponent<MudImage>(44);
                        // The icon file name is the channel name in lower case, so
                        // SalesChannel.Name must not be null, because ToLower is called on it.
                        stack.AddAttribute(45, "Src", BunnyCDNPublicPaths.ProviderIcons(SalesChannel.Name.ToLower(), "png"));
                        stack.AddAttribute(46, "Alt", SalesChannel.Name);
                        stack.AddAttribute(47, "Height", 60);
                        stack.AddAttribute(48, "Width", 60);
                        stack.CloseComponent();
                    }));
                    item.CloseComponent();
                }));
                grid.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void BuildContent(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudGrid>(50);
            builder.AddAttribute(51, "ChildContent", (RenderFragment)(grid =>
            {
                // The timeline row is added only when the store setting enables it; with the
                // setting off, the grid starts directly with the cards.
                if (StoreOrderSettings.EnableTimeline)
                {
                    BuildTimeline(grid);
                }

                // One full-width item holds both cards, so the customer card and the location card
                // stack vertically.
                grid.OpenComponent<MudItem>(126);
                grid.AddAttribute(127, "xs", 12);
                grid.AddAttribute(128, "ChildContent", (RenderFragment)(item =>
                {
                    BuildCustomerCard(item);
                    BuildLocationCard(item);
                }));
                grid.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void BuildTimeline(RenderTreeBuilder builder)
        {
            // Lays out a caption row above a row made of a receipt icon, the progress bar and a
            // flag icon, which mark the start and the goal of the timeline.
            builder.OpenComponent<MudItem>(52);
            builder.AddAttribute(53, "xs", 12);
            builder.AddAttribute(54, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<MudStack>(55);
                item.AddAttribute(56, "Row", true);
                item.AddAttribute(57, "Justify", Justify.SpaceBetween);
                item.AddAttribute(58, "Class", "pt-2");
                item.AddAttribute(59, "ChildContent", (RenderFragment)(header =>
                {
                    header.OpenComponent<MudText>(60);
                    header.AddAttribute(61, "Typo", Typo.caption);
                    header.AddAttribute(62, "Style", "text-transform: uppercase;");
                    header.AddAttribute(63, "ChildContent", (RenderFragment)(text =>
                        text.AddContent(64, Localize("DalleRio.Web.Client.Pages.Order.OrderList.OrderLateSmsDialog.DesiredTime"))));
                    header.CloseComponent();
                }));
                item.CloseComponent();

                item.OpenComponent<MudStack>(66);
                item.AddAttribute(67, "Row", true);
                item.AddAttribute(68, "Spacing", 1);
                item.AddAttribute(69, "AlignItems", AlignItems.Center);
                item.AddAttribute(70, "ChildContent", (RenderFragment)(row =>
                {
                    row.OpenComponent<MudIcon>(71);
                    row.AddAttribute(72, "Icon", DalleRio.Application.Client.Icon.Receipt.Solid);
                    row.AddAttribute(73, "Size", Size.Small);
                    row.AddAttribute(74, "Style", "font-size:1rem;");
                    row.CloseComponent();

                    row.OpenComponent<MudPaper>(76);
                    row.AddAttribute(77, "Class", "d-flex mud-width-full");
                    row.AddAttribute(78, "Elevation", 0);
                    row.AddAttribute(79, "Outlined", false);
                    // The bar is rendered inside a flat paper with d-flex and full width, so it
                    // fills the space between the two icons.
                    row.AddAttribute(80, "ChildContent", (RenderFragment)BuildProgressbar);
                    row.CloseComponent();

                    row.OpenComponent<MudIcon>(122);
                    row.AddAttribute(123, "Icon", DalleRio.Application.Client.Icon.Flag.Solid);
                    row.AddAttribute(124, "Size", Size.Small);
                    row.AddAttribute(125, "Style", "font-size:1rem;");
                    row.CloseComponent();
                }));
                item.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void BuildProgressbar(RenderTreeBuilder builder)
        {
            // Reads the progress model once, and all the frames below take their colour, percent,
            // times and remaining time from this same instance.
            var progressbar = OrderDetailViewModel.Progressbar;

            builder.OpenComponent<MudPaper>(81);
            builder.AddAttribute(82, "Elevation", 1);
            builder.AddAttribute(83, "Class", "mud-width-full");
            // The gradient draws the progress colour up to Percent% and then grey, because a grey
            // stop at 0 snaps to the previous stop and makes a hard edge. For example, Percent 40
            // fills the left 40% with the colour and the right 60% with grey.
            builder.AddAttribute(84, "Style", $"background:linear-gradient(to right, {progressbar.Color} {progressbar.Percent}%, grey 0)");
            builder.AddAttribute(85, "ChildContent", (RenderFragment)(bar =>
            {
                // Percent picks the overlay: 0 or less shows nothing, above 0 up to 20 also shows
                // nothing, above 20 and below 100 shows the motorcycle icon, and 100 or more shows
                // the overtime text. For example, 15 shows nothing, 50 shows the icon and 100
                // shows "Overtime -".
                if (progressbar.Percent > 0)
                {
                    if (progressbar.Percent < 100)
                    {
                        if (progressbar.Percent > 20)
                        {
                            bar.OpenComponent<MudIcon>(86);
                            bar.AddAttribute(87, "Icon", DalleRio.Application.Client.Icon.Motorscycle.Solid);
                            bar.AddAttribute(88, "Size", Size.Small);
                            bar.AddAttribute(89, "Class", "white-text relative");
                            // The icon sits at left Percent% and is pulled back 100px, so it rides
                            // just behind the coloured edge of the bar.
                            bar.AddAttribute(90, "Style", $"left:{progressbar.Percent}%; top:7px; float:left; font-size:0.6rem; margin-left:-100px;");
                            bar.CloseComponent();
                        }
                    }
                    else
                    {
                        bar.OpenComponent<MudText>(91);
                        bar.AddAttribute(92, "Typo", Typo.button);
                        bar.AddAttribute(93, "Class", "white-text relative");
                        bar.AddAttribute(94, "Style", $"left:{progressbar.Percent}%; top:6px; float:left; font-size:0.6rem; margin-left:-145px;");
                        bar.AddAttribute(95, "ChildContent", (RenderFragment)(text => text.AddMarkupContent(96, "Overtime -")));
                        bar.CloseComponent();
                    }
                }

                // A zero TimeSpan hides the time label; any other value is drawn at the same
                // Percent position, offset by -95px.
                if (progressbar.Time != TimeSpan.Zero)
                {
                    bar.OpenComponent<MudText>(97);
                    bar.AddAttribute(98, "Typo", Typo.button);
                    bar.AddAttribute(99, "Class", "white-text relative");
                    bar.AddAttribute(100, "Style", $"left:{progressbar.Percent}%; top:6px; float:left; font-size:0.6rem; margin-left:-95px;");
                    // The custom format "hh\:mm" writes only the hours and minutes components, so
                    // 1 h 5 min shows "01:05". Days and the sign are not shown, so 26 h shows
                    // "02:00".
                    bar.AddAttribute(101, "ChildContent", (RenderFragment)(text => text.AddContent(102, progressbar.Time.ToString("hh\\:mm"))));
                    bar.CloseComponent();
                }

                // Justify.SpaceBetween places StartAt at the left end of the bar and EndAt at the
                // right end, both formatted in the store culture and time zone.
                bar.OpenComponent<MudStack>(103);
                bar.AddAttribute(104, "Row", true);
                bar.AddAttribute(105, "Justify", Justify.SpaceBetween);
                bar.AddAttribute(106, "Class", "px-1");
                bar.AddAttribute(107, "ChildContent", (RenderFragment)(times =>
                {
                    times.OpenComponent<MudText>(108);
                    times.AddAttribute(109, "Typo", Typo.button);
                    times.AddAttribute(110, "Class", "white-text");
                    times.AddAttribute(111, "Style", "font-size:0.9rem;");
                    times.AddAttribute(112, "ChildContent", (RenderFragment)(text =>
                        text.AddContent(113, CultureInfoExtensions.ShortTime(progressbar.StartAt, StoreCultureInfo, StoreTimeZone))));
                    times.CloseComponent();

                    times.OpenComponent<MudText>(115);
                    times.AddAttribute(116, "Typo", Typo.button);
                    times.AddAttribute(117, "Class", "white-text");
                    times.AddAttribute(118, "Style", "font-size:0.9rem;");
                    times.AddAttribute(119, "ChildContent", (RenderFragment)(text =>
                        text.AddContent(120, CultureInfoExtensions.ShortTime(progressbar.EndAt, StoreCultureInfo, StoreTimeZone))));
                    times.CloseComponent();
                }));
                bar.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void BuildCustomerCard(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudCard>(129);
            builder.AddAttribute(130, "Class", "ma-2");
            builder.AddAttribute(131, "Outlined", true);
            builder.AddAttribute(132, "ChildContent", (RenderFragment)(card =>
            {
                card.OpenComponent<MudCardContent>(133);
                card.AddAttribute(134, "ChildContent", (RenderFragment)(content =>
                {
                    content.OpenComponent<MudGrid>(135);
                    content.AddAttribute(136, "Class", "pa-2");
                    content.AddAttribute(137, "ChildContent", (RenderFragment)(grid =>
                    {
                        // AddSectionHeader uses numbers 138 to 141. Each AddDetailRow uses its
                        // base to base+8, so the rows start 13 apart at 145, 158 and 171, leaving
                        // gaps so the ranges never overlap.
                        AddSectionHeader(grid, 138, "DalleRio.Web.Client.Pages.OrderDetail.CustomerDetails");
                        AddDetailRow(grid, 145, "Name", OrderDetailViewModel.Customer.Name);
                        AddDetailRow(grid, 158, "PhoneNumber", OrderDetailViewModel.Customer.PhoneNumber);
                        AddDetailRow(grid, 171, "Company", OrderDetailViewModel.Customer.Company);
                    }));
                    content.CloseComponent();
                }));
                card.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void BuildLocationCard(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudCard>(184);
            builder.AddAttribute(185, "Class", "ma-2");
            builder.AddAttribute(186, "Outlined", true);
            // The fixed card height leaves room for the 150px map, or for the 170px fallback
            // image, below the header.
            builder.AddAttribute(187, "Style", "height:250px;");
            builder.AddAttribute(188, "ChildContent", (RenderFragment)(card =>
            {
                card.OpenComponent<MudCardContent>(189);
                card.AddAttribute(190, "ChildContent", (RenderFragment)(content =>
                {
                    content.OpenComponent<MudGrid>(191);
                    content.AddAttribute(192, "Class", "pa-2");
                    content.AddAttribute(193, "ChildContent", (RenderFragment)(grid =>
                    {
                        AddSectionHeader(grid, 194, "LocationDetails");

                        // The address and the map each take half the row (xs 6 + xs 6).
                        grid.OpenComponent<MudItem>(201);
                        grid.AddAttribute(202, "xs", 6);
                        grid.AddAttribute(203, "ChildContent", (RenderFragment)(addressItem =>
                        {
                            addressItem.OpenComponent<MudGrid>(204);
                            addressItem.AddAttribute(205, "ChildContent", (RenderFragment)(address =>
                            {
                                // Row bases 206, 219 and 232 follow the same 13-step spacing as
                                // the customer rows, and stay clear of the 201–205 and 245+ ranges
                                // used around them.
                                AddDetailRow(address, 206, "Address", OrderDetailViewModel.Customer.Street);
                                AddDetailRow(address, 219, "Zipcode", OrderDetailViewModel.Customer.ZipCode);
                                AddDetailRow(address, 232, "City", OrderDetailViewModel.Customer.City);
                            }));
                            addressItem.CloseComponent();
                        }));
                        grid.CloseComponent();

                        grid.OpenComponent<MudItem>(245);
                        grid.AddAttribute(246, "xs", 6);
                        grid.AddAttribute(247, "ChildContent", (RenderFragment)BuildMap);
                        grid.CloseComponent();
                    }));
                    content.CloseComponent();
                }));
                card.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void BuildMap(RenderTreeBuilder builder)
        {
            // A map is shown whenever the customer longitude is non-zero; latitude is not checked.
            // The point's X is the longitude and its Y is the latitude, both narrowed from decimal
            // to float.
            if (OrderDetailViewModel.Long != decimal.Zero)
            {
                var point = new System.Drawing.PointF((float)OrderDetailViewModel.Long, (float)OrderDetailViewModel.Lat);
                // A route origin is set only when the store longitude has a value other than 0; in
                // that case the store latitude must also have a value, because .Value is read on
                // it.
                System.Drawing.PointF? route = OrderDetailViewModel.StoreLocation.Long is null or 0m
                    ? null
                    : new System.Drawing.PointF((float)OrderDetailViewModel.StoreLocation.Long.Value, (float)OrderDetailViewModel.StoreLocation.Lat.Value);

                builder.OpenComponent<MudPaper>(248);
                builder.AddAttribute(249, "Elevation", 0);
                builder.AddAttribute(250, "id", "map");
                builder.AddAttribute(251, "ChildContent", (RenderFragment)(paper =>
                {
                    paper.OpenComponent<Map>(252);
                    paper.AddAttribute(253, "Style", "height:150px;");
                    paper.AddAttribute(254, "Point", (System.Drawing.PointF?)point);
                    paper.AddAttribute(255, "Icon", BunnyCDNPublicPaths.OpenLayerIcons("map-marker", "png"));
                    paper.AddAttribute(256, "ShowFullscreen", true);
                    paper.AddAttribute(257, "ShowViewTypeButtons", true);
                    paper.AddAttribute(258, "Route", route);
                    paper.AddAttribute(259, "RouteData", OrderDetailViewModel.RouteData);
                    paper.CloseComponent();
                }));
                builder.CloseComponent();
                // Returning here keeps the fallback image below from also being rendered under the
                // map.
                return;
            }

            // Without customer coordinates, pickup and dine-in orders, or orders with no customer
            // address, get a default location image. A delivery order that has an address but a
            // zero longitude falls through both checks and leaves the map cell empty.
            var salesAreaType = OrderDetailViewModel.SalesAreaType;
            if (salesAreaType is SalesAreaTypes.Pickup or SalesAreaTypes.DineIn || CustomerAddressIsNull)
            {
                builder.OpenComponent<MudImage>(260);
                builder.AddAttribute(261, "Src", BunnyCDNPublicPaths.Images("DefaultLocation", "jpg"));
                builder.AddAttribute(262, "ObjectFit", ObjectFit.Cover);
                builder.AddAttribute(263, "Alt", "No Map");
                builder.AddAttribute(264, "Height", 170);
                builder.AddAttribute(265, "Style", "width:100%;");
                builder.CloseComponent();
            }
        }

        private void BuildActions(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudStack>(267);
            builder.AddAttribute(268, "Row", true);
            builder.AddAttribute(269, "ChildContent", (RenderFragment)(stack =>
            {
                stack.OpenComponent<MudButton>(270);
                stack.AddAttribute(271, "Variant", Variant.Outlined);
                stack.AddAttribute(272, "Color", Color.Error);
                // Cancel calls the base Close. Passing this as the receiver routes the click
                // through this component's event handling.
                stack.AddAttribute(273, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, Close));
                stack.AddAttribute(274, "ChildContent", (RenderFragment)(button => button.AddContent(275, Localize("Cancel"))));
                stack.CloseComponent();

                stack.OpenComponent<MudButton>(277);
                stack.AddAttribute(278, "Variant", Variant.Filled);
                stack.AddAttribute(279, "Color", Color.Success);
                // The async lambda awaits SendTooLateSmsAsync, so the EventCallback's task
                // finishes only after the send completes.
                stack.AddAttribute(280, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, async () => await SendTooLateSmsAsync()));
                stack.AddAttribute(281, "ChildContent", (RenderFragment)(button =>
                {
                    // The bold element wraps both the paper-plane icon and the localized label, so
                    // the whole button caption is bold.
                    button.OpenElement(282, "b");
                    button.OpenComponent<MudIcon>(283);
                    button.AddAttribute(284, "Icon", DalleRio.Application.Client.Icon.PaperPlane.Solid);
                    button.CloseComponent();
                    button.AddContent(285, " ");
                    button.AddContent(286, Localize("DalleRio.Web.Client.Pages.Order.OrderList.OrderLateSmsDialog.SendTooLateSMS"));
                    button.CloseElement();
                }));
                stack.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Takes four frame numbers, sequence to sequence+3. The inner fragment is rendered as the
        /// MudItem's child content, so its own numbers 0 and 1 do not collide with the caller's
        /// range.
        /// </summary>
        private void AddSectionHeader(RenderTreeBuilder builder, int sequence, string titleKey)
        {
            builder.OpenComponent<MudItem>(sequence);
            builder.AddAttribute(sequence + 1, "xs", 12);
            builder.AddAttribute(sequence + 2, "Class", "pa-0 mb-2");
            builder.AddAttribute(sequence + 3, "ChildContent", (RenderFragment)(header =>
            {
                header.OpenElement(0, "b");
                header.AddContent(1, Localize(titleKey));
                header.CloseElement();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Builds a 3-column label cell and a 9-column value cell that together fill a 12-column
        /// grid row. The label uses sequence to sequence+3 and the value uses sequence+5 to
        /// sequence+8, so a row needs nine numbers starting at its base.
        /// </summary>
        private void AddDetailRow(RenderTreeBuilder builder, int sequence, string labelKey, object value)
        {
            AddCell(builder, sequence, 3, label => label.AddContent(0, Localize(labelKey)));
            AddCell(builder, sequence + 5, 9, cell =>
            {
                cell.AddContent(0, ": ");
                // The value is passed as an object and rendered as text, so a null value leaves
                // the cell showing only ": ".
                cell.AddContent(1, value);
            });
        }

        /// <summary>
        /// Wraps a fragment in a MudItem with zero padding and the given column span, using four
        /// consecutive frame numbers starting at sequence.
        /// </summary>
        private static void AddCell(RenderTreeBuilder builder, int sequence, int columns, RenderFragment content)
        {
            builder.OpenComponent<MudItem>(sequence);
            builder.AddAttribute(sequence + 1, "xs", columns);
            builder.AddAttribute(sequence + 2, "Class", "pa-0");
            builder.AddAttribute(sequence + 3, "ChildContent", content);
            builder.CloseComponent();
        }
    }
}
