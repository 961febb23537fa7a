/*
 * Draws one order as a kitchen-screen card from the state and handlers held on OrderCardBase, and
 * rebuilds the whole tree on every render. From top to bottom the card holds a coloured header, a
 * scrolling middle section, at most one station banner, a control row and a time row. The middle
 * section shows either a remark prompt or this station's items, followed by other stations' items.
 * Which branch is drawn depends on Order, ConfirmRemarks and flags such as KitchenSync,
 * MarkableProductsAsComplete, TimeTheKitchenOrders and DisableButtons. Buttons change nothing
 * here; each forwards to a base-class handler, and the result appears on a later render.
 */
using DalleRio.Application.Client;
using DalleRio.Application.Client.Components;
using DalleRio.Application.Client.Services;
using DalleRio.Application.Menu;
using DalleRio.Application.Menu.Composition;
using DalleRio.Web.Domain;
using DalleRio.Web.Domain.Enums;
using DalleRio.Web.Domain.Settings;
using Microsoft.Extensions.Localization;
using MudBlazor;
using Newtonsoft.Json;
using System.Drawing;

namespace DalleRio.Web.Client.Pages.Kitchen;

/// <summary>
/// Renders one order as a kitchen display card. All state (Order, the product lists, settings,
/// flags) and every handler come from OrderCardBase; this type only builds markup from them.
/// </summary>
public class OrderCard : OrderCardBase
{
    /// <summary>
    /// Lays the card out as one outer MudStack whose ChildContent adds, in this order, the header
    /// paper, the scrolling item stack, at most one banner, the control row unless DisableButtons
    /// is set, and one of two time rows. Every value is read from the base class while rendering,
    /// and nothing is cached between renders, so the markup always follows the current Order. The
    /// style block is added before the stack and outside it, so it is emitted with the card on
    /// every render.
    /// </summary>
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder builder)
    {
        // The circle-grid class gives the 20px round status dots used for items of other stations
        // further down.
        builder.AddMarkupContent(0, "<style>\n    .circle-grid {\n        width: 20px;\n        height: 20px;\n        border-radius: 50%;\n    }\n</style>\n");
        // The first argument of each Open and Add call is the render-tree sequence number.
        // Blazor's diff compares frames between renders by these numbers. Here they are literal
        // constants that rise through the method and each appear once. Keep that pattern when
        // inserting markup, so the diff still matches nodes when a branch switches, for example
        // when confirming a remark replaces the remark text with the item list.
        builder.OpenComponent<global::MudBlazor.MudStack>(1);
        builder.AddAttribute(2, "Class", "rounded-lg");
        builder.AddAttribute(3, "Spacing", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(1));
        // Stretch makes each child of the card (header, item section, banner and rows) span the
        // full card width.
        builder.AddAttribute(4, "AlignItems", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Nullable<global::MudBlazor.AlignItems>>(global::MudBlazor.AlignItems.Stretch));
        // CardHeight is inserted as raw CSS, so it must already carry its unit (for example
        // "400px" or "100%").
        builder.AddAttribute(5, "Style", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>("border:3px solid black; height:" + CardHeight + ";"));
        // Each ChildContent is a RenderFragment lambda with its own builder parameter, named
        // __builder2, __builder3 and so on by nesting depth. Content for a component must be added
        // on that lambda's builder; adding it to an outer builder would place it outside the
        // component. The lambdas run when MudBlazor renders the child, so they read Order and the
        // flags at that moment.
        builder.AddAttribute(6, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder2) =>
        {
            // Header block. Square turns off MudPaper's own corner rounding, and the Style then
            // rounds only the top two corners by 5px. Elevation 0 keeps the paper flat against the
            // card.
            __builder2.OpenComponent<global::MudBlazor.MudPaper>(7);
            __builder2.AddAttribute(8, "Elevation", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(0));
            __builder2.AddAttribute(9, "Square", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
            __builder2.AddAttribute(10, "Class", "align-center white-text pa-2");
            // The header gradient fills the first 72px with the sales-area colour and the rest
            // with white. The second stop at 0% lies below the first, so CSS clamps it to 72px and
            // the edge is hard, not faded.
            __builder2.AddAttribute(11, "Style", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>("background:linear-gradient(180deg, " + OrderCommonService.OrderStatusColorCode(this.Order.SalesAreaType) + " 72px, #FFFFFF 0%);border-top-left-radius: 5px;border-top-right-radius: 5px;"));
            __builder2.AddAttribute(12, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) =>
            {
                // First header line. SpaceBetween puts the sales area name at the left edge and
                // the ticket number at the right edge; both are bold body2 text.
                __builder3.OpenComponent<global::MudBlazor.MudStack>(13);
                __builder3.AddAttribute(14, "Spacing", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(1));
                __builder3.AddAttribute(15, "Row", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                __builder3.AddAttribute(16, "Justify", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Nullable<global::MudBlazor.Justify>>(global::MudBlazor.Justify.SpaceBetween));
                __builder3.AddAttribute(17, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) =>
                {
                    __builder4.OpenComponent<global::MudBlazor.MudText>(18);
                    // nowrap, hidden overflow and ellipsis keep the sales area on one line. A long
                    // name is cut with an ellipsis instead of wrapping.
                    __builder4.AddAttribute(19, "Style", "white-space:nowrap; overflow:hidden; text-overflow:ellipsis;");
                    __builder4.AddAttribute(20, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(global::MudBlazor.Typo.body2));
                    __builder4.AddAttribute(21, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder5) =>
                    {
                        __builder5.OpenElement(22, "b");
                        __builder5.AddContent(23, this.Order.SalesArea);
                        __builder5.CloseElement();
                    }
                    ));
                    __builder4.CloseComponent();
                    __builder4.AddMarkupContent(24, "\n            ");
                    __builder4.OpenComponent<global::MudBlazor.MudText>(25);
                    __builder4.AddAttribute(26, "Style", "white-space:nowrap; overflow:hidden; text-overflow:ellipsis;");
                    __builder4.AddAttribute(27, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(global::MudBlazor.Typo.body2));
                    __builder4.AddAttribute(28, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder5) =>
                    {
                        __builder5.OpenElement(29, "b");
                        // The ticket number gets a leading '#', so a DisplayTicketNumber of 42
                        // shows as '#42'. The label button below identifies the order by
                        // ExternalOrderId, while the printer dialog receives both values.
                        __builder5.AddContent(30, $"#{this.Order.DisplayTicketNumber}");
                        __builder5.CloseElement();
                    }
                    ));
                    __builder4.CloseComponent();
                }
                ));
                __builder3.CloseComponent();
                // Delivery orders show the street in the name slot; all other sales areas show the
                // customer name.
                var customerName = Order.SalesAreaType == SalesAreaTypes.Delivery ? Order.Street : Order.CustomerName;
                // An empty name still renders a placeholder in transparent text, so the header
                // keeps the same height with or without a name.
                if (string.IsNullOrWhiteSpace(customerName))
                {
                    __builder3.OpenComponent<global::MudBlazor.MudText>(31);
                    __builder3.AddAttribute(32, "Style", "color:transparent;");
                    __builder3.AddAttribute(33, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(global::MudBlazor.Typo.body2));
                    __builder3.AddAttribute(34, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) =>
                    {
                        __builder4.AddMarkupContent(35, "<b>-</b>");
                    }
                    ));
                    __builder3.CloseComponent();
                }
                else
                {
                    // A name that is present is shown bold, on one line and cut with an ellipsis,
                    // like the line above. Because of the Delivery rule, a delivery card shows the
                    // street here even when a customer name is also set.
                    __builder3.OpenComponent<global::MudBlazor.MudText>(36);
                    __builder3.AddAttribute(37, "Style", "white-space:nowrap; overflow:hidden; text-overflow:ellipsis;");
                    __builder3.AddAttribute(38, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(global::MudBlazor.Typo.body2));
                    __builder3.AddAttribute(39, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) =>
                    {
                        __builder4.OpenElement(40, "b");
                        __builder4.AddContent(41, customerName);
                        __builder4.CloseElement();
                    }
                    ));
                    __builder3.CloseComponent();
                }
            }
            ));
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(42, "\n    ");
            __builder2.OpenComponent<global::MudBlazor.MudStack>(43);
            __builder2.AddAttribute(44, "Spacing", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(0));
            // This middle section takes the remaining card height (flex-grow-1) and scrolls on its
            // own, so long orders never push the button and timeline rows out of the card.
            __builder2.AddAttribute(45, "Class", "overflow-y-auto overflow-x-hidden flex-grow-1 px-0 py-3");
            __builder2.AddAttribute(46, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) =>
            {
                // Inner column that holds either a remark prompt or the item groups. Row false
                // with Spacing 0 stacks the blocks vertically with no gap; the space between
                // groups comes only from each grid's my-1 margin.
                __builder3.OpenComponent<global::MudBlazor.MudStack>(47);
                __builder3.AddAttribute(48, "Row", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(false));
                __builder3.AddAttribute(49, "Spacing", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(0));
                __builder3.AddAttribute(50, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) =>
                {
                    // While buttons are enabled and this order has no confirmed entry in
                    // ConfirmRemarks, a customer remark replaces the whole item list until it is
                    // confirmed. It takes precedence over product comments. With DisableButtons
                    // set, the items are always shown and nothing asks for confirmation.
                    if (!DisableButtons && !ConfirmRemarks.Any(x => x.ExternalOrderId == Order.ExternalOrderId && x.IsConfirm) && !string.IsNullOrEmpty(Order.CustomerRemark))
                    {
                        __builder4.OpenElement(51, "b");
                        __builder4.AddContent(52, L["DalleRio.Web.Client.Kitchen.CustomerRemark"]);
                        __builder4.AddContent(53, ":");
                        __builder4.CloseElement();
                        __builder4.AddMarkupContent(54, "\n                ");
                        // The remark is shown in full. break-word wrapping stops a long unbroken
                        // word from widening the card, and overflow-y auto lets the text scroll on
                        // its own inside the already scrolling middle section.
                        __builder4.OpenComponent<global::MudBlazor.MudText>(55);
                        __builder4.AddAttribute(56, "Style", "overflow-x:hidden; overflow-y:auto; word-wrap:break-word;");
                        __builder4.AddAttribute(57, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder5) =>
                        {
                            // AddContent inserts the remark as a text node, so any tags in it
                            // appear as literal text. Line breaks in the remark collapse to
                            // spaces, because no white-space rule here preserves them.
                            __builder5.AddContent(58, Order.CustomerRemark);
                        }
                        ));
                        __builder4.CloseComponent();
                    }
                    else if (!DisableButtons && !ConfirmRemarks.Any(x => x.ExternalOrderId == Order.ExternalOrderId && x.IsConfirm) 
                    && Order.OrderLines.Any(x => !string.IsNullOrEmpty(x.Comment)))
                    {
                        // Product remark branch. It is reached only when buttons are enabled,
                        // there is no confirmed entry, CustomerRemark is null or empty, and at
                        // least one line has a non-empty Comment. It shows a fixed hint from L,
                        // not the comments themselves. For example, with an empty CustomerRemark
                        // and one line commented 'no onions', this hint appears; after
                        // confirmation the item list is drawn and 'no onions' shows as a badge
                        // under that line.
                        __builder4.OpenElement(59, "b");
                        __builder4.AddContent(60, L["DalleRio.Web.Client.Kitchen.ProductRemark"]);
                        __builder4.AddContent(61, ":");
                        __builder4.CloseElement();
                        __builder4.AddMarkupContent(62, "\n                ");
                        __builder4.OpenComponent<global::MudBlazor.MudText>(63);
                        __builder4.AddAttribute(64, "Style", "overflow-x:hidden; overflow-y:auto; word-wrap:break-word;");
                        __builder4.AddAttribute(65, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder5) =>
                        {
                            __builder5.AddContent(66, L["DalleRio.Web.Client.Kitchen.ProductRemarkComment"]);
                        }
                        ));
                        __builder4.CloseComponent();
                    }
                    else
                    {
                        // Items for this station are grouped by the order line's group name.
                        // GroupBy keeps the order in which each group name first appears in
                        // KitchenStationProducts.
                        var productGroups = KitchenStationProducts.NullAsEnumerable().GroupBy(x => x.OrderLine.GroupName);
                        // Each group name becomes its own MudGrid, holding one heading row and one
                        // three-cell row per item. Lines whose GroupName is null form a single
                        // group, because GroupBy accepts a null key, and its heading then renders
                        // as empty text.
                        foreach (var productGroup in productGroups)
                        {
                            // Spacing 0 removes the gutters, so 2 + 10 and 2 + 1 + 9 each fill a
                            // 12-column row exactly. Justify.Center would centre any row that
                            // filled fewer columns.
                            __builder4.OpenComponent<global::MudBlazor.MudGrid>(67);
                            __builder4.AddAttribute(68, "Spacing", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(0));
                            __builder4.AddAttribute(69, "Justify", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Justify>(global::MudBlazor.Justify.Center));
                            __builder4.AddAttribute(70, "Class", "my-1");
                            __builder4.AddAttribute(71, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder5) =>
                            {
                                __builder5.OpenComponent<global::MudBlazor.MudItem>(72);
                                // The empty 2-column cell lines the group heading up with the item
                                // text. Each item row uses 2 (action) + 1 (quantity) + 9 (text) =
                                // 12 columns, and the heading uses 2 + 10.
                                __builder5.AddAttribute(73, "xs", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(2));
                                __builder5.AddAttribute(74, "Class", "py-1");
                                __builder5.CloseComponent();
                                __builder5.AddMarkupContent(75, "\n                        ");
                                __builder5.OpenComponent<global::MudBlazor.MudItem>(76);
                                __builder5.AddAttribute(77, "xs", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(10));
                                __builder5.AddAttribute(78, "Class", "py-1");
                                __builder5.AddAttribute(79, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder6) =>
                                {
                                    __builder6.OpenComponent<global::MudBlazor.MudText>(80);
                                    // This station's group headings are bold 16px text over a 2px
                                    // solid underline. They are heavier than the italic
                                    // 1px-underlined headings of other stations further down, so
                                    // the two blocks look different.
                                    __builder6.AddAttribute(81, "Style", "word-wrap:break-word; border-bottom:2px solid #000; font-size:16px");
                                    __builder6.AddAttribute(82, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder7) =>
                                    {
                                        __builder7.OpenElement(83, "b");
                                        // productGroup.Key is the GroupName shared by every item
                                        // in the group, so it is shown once per group and not
                                        // repeated on each item row.
                                        __builder7.AddContent(84, productGroup.Key);
                                        __builder7.CloseElement();
                                    }
                                    ));
                                    __builder6.CloseComponent();
                                }
                                ));
                                __builder5.CloseComponent();
                                // The group is materialised once, so the loop below renders each
                                // item exactly once.
                                var gProducts = productGroup.ToList();

                                foreach (var product in gProducts)
                                {
                                    // Action cell, chosen per item. With KitchenSync on, the
                                    // line's ProcessState picks a start button, a finish button or
                                    // a disabled done button; any other state leaves the cell
                                    // empty. With KitchenSync off, a checkbox appears only when
                                    // MarkableProductsAsComplete is set. An empty cell still takes
                                    // its 2 columns, so the quantity and text stay aligned under
                                    // the heading.
                                    __builder5.OpenComponent<global::MudBlazor.MudItem>(85);
                                    __builder5.AddAttribute(86, "xs", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(2));
                                    __builder5.AddAttribute(87, "Class", "py-1");
                                    __builder5.AddAttribute(88, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder6) =>
                                    {
                                        // Kitchen synchronization: Set to prepairing
                                        if (KitchenSync && product.OrderLine.ProcessState == OrderLineProcessState.ToKitchen)
                                        {
                                            // Start button for a line still in ToKitchen. Clicking
                                            // passes this line's Id and Preparing to the
                                            // two-argument HandleSetOrderLineStatusAsync. Once the
                                            // line reads Preparing, the next render shows the
                                            // finish button in this cell instead.
                                            __builder6.OpenComponent<global::MudBlazor.MudIconButton>(89);
                                            __builder6.AddAttribute(90, "Icon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(global::DalleRio.Application.Client.Icon.CirclePlay.Solid));
                                            // The lambda captures the loop variable. In C# a
                                            // foreach variable is new on every iteration, so each
                                            // button updates its own line's Id.
                                            __builder6.AddAttribute(91, "OnClick", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, async (e) => await HandleSetOrderLineStatusAsync(product.OrderLine.Id, OrderLineProcessState.Preparing)));
                                            __builder6.CloseComponent();
                                        }
                                        // Kitchen synchronization: Set to done
                                        else if (KitchenSync && product.OrderLine.ProcessState == OrderLineProcessState.Preparing)
                                        {
                                            // Finish button for a line in Preparing. It calls the
                                            // same handler with Done and uses the Check icon that
                                            // the order-wide complete buttons also use.
                                            __builder6.OpenComponent<global::MudBlazor.MudIconButton>(92);
                                            __builder6.AddAttribute(93, "Icon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(global::DalleRio.Application.Client.Icon.Check.Solid));
                                            __builder6.AddAttribute(94, "OnClick", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, async (e) => await HandleSetOrderLineStatusAsync(product.OrderLine.Id, OrderLineProcessState.Done)));
                                            __builder6.CloseComponent();
                                        }
                                        // Kitchen synchronization: Is done
                                        else if (KitchenSync && product.OrderLine.ProcessState == OrderLineProcessState.Done)
                                        {
                                            // A Done line keeps a check icon, but disabled and
                                            // with no OnClick. The finished state stays visible,
                                            // and it cannot be sent again from this card.
                                            __builder6.OpenComponent<global::MudBlazor.MudIconButton>(95);
                                            __builder6.AddAttribute(96, "Icon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(global::DalleRio.Application.Client.Icon.Check.Solid));
                                            __builder6.AddAttribute(97, "Disabled", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                                            __builder6.CloseComponent();
                                        }
                                        // Mark items
                                        else if (!KitchenSync && MarkableProductsAsComplete)
                                        {
                                            // The checkbox appears only when KitchenSync is off,
                                            // so per-line sync buttons and marking never appear
                                            // together on one item. mt-n3 is a negative top margin
                                            // that raises the box level with the item text.
                                            __builder6.OpenComponent<global::MudBlazor.MudCheckBox<bool>>(98);
                                            __builder6.AddAttribute(99, "Class", "mt-n3");
                                            __builder6.AddAttribute(100, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(product.IsMarkedAsCompleted));
                                            // The checkbox does not bind two-way. The new value
                                            // goes to HandleMarkProductAsCompletedAsync, and the
                                            // box shows the change only after IsMarkedAsCompleted
                                            // is updated and the card re-renders.
                                            __builder6.AddAttribute(101, "ValueChanged", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<bool>(this, async (e) => await HandleMarkProductAsCompletedAsync(e, product.OrderLine.Id)));
                                            __builder6.CloseComponent();
                                        }
                                    }
                                    ));
                                    __builder5.CloseComponent();
                                    __builder5.AddMarkupContent(102, "\n                            ");
                                    // Quantity cell, one column wide and bold. Quantity is passed
                                    // straight to AddContent, so it appears as plain text with no
                                    // format applied.
                                    __builder5.OpenComponent<global::MudBlazor.MudItem>(103);
                                    __builder5.AddAttribute(104, "xs", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(1));
                                    __builder5.AddAttribute(105, "Class", "py-1");
                                    __builder5.AddAttribute(106, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder6) =>
                                    {
                                        __builder6.OpenComponent<global::MudBlazor.MudText>(107);
                                        __builder6.AddAttribute(108, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(global::MudBlazor.Typo.body2));
                                        __builder6.AddAttribute(109, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder7) =>
                                        {
                                            __builder7.OpenElement(110, "b");
                                            __builder7.AddContent(111, product.OrderLine.Quantity);
                                            __builder7.CloseElement();
                                        }
                                        ));
                                        __builder6.CloseComponent();
                                    }
                                    ));
                                    __builder5.CloseComponent();
                                    __builder5.AddMarkupContent(112, "\n                            ");
                                    __builder5.OpenComponent<global::MudBlazor.MudItem>(113);
                                    __builder5.AddAttribute(114, "xs", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(9));
                                    __builder5.AddAttribute(115, "Class", "py-1");
                                    __builder5.AddAttribute(116, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder6) =>
                                    {
                                        // Item text cell, nine columns wide. The bold item name,
                                        // its choices and an optional comment badge all sit in
                                        // this one cell, so they wrap together under the name.
                                        __builder6.OpenComponent<global::MudBlazor.MudText>(117);
                                        __builder6.AddAttribute(118, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(global::MudBlazor.Typo.body2));
                                        // Marked items are struck through. The same rule is
                                        // repeated for choices and comments below, so a marked
                                        // line is crossed out as a whole.
                                        __builder6.AddAttribute(119, "Style", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>($"word-wrap:break-word;text-decoration:{It.Is(product.IsMarkedAsCompleted).Then("line-through").Else("none")};font-size:14px;"));
                                        __builder6.AddAttribute(120, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder7) =>
                                        {
                                            __builder7.OpenElement(121, "b");
                                            // The kitchen receipt text wins; the plain product
                                            // name is used only when that text is null or
                                            // whitespace.
                                            __builder7.AddContent(122, product.OrderLine.KitchenReceiptText.NullOrWhitespaceAs(product.OrderLine.Name));
                                            __builder7.CloseElement();
                                        }
                                        ));
                                        __builder6.CloseComponent();
                                        // Each choice is indented by ml-4 under the item and uses
                                        // the same fallback as the item name: its
                                        // KitchenReceiptText, or Name when that text is null or
                                        // whitespace. Choices appear in the order product.Choices
                                        // yields them.
                                        foreach (var choice in product.Choices)
                                        {
                                            __builder6.OpenComponent<global::MudBlazor.MudText>(123);
                                            __builder6.AddAttribute(124, "Style", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>($"font-size:14px; word-wrap:break-word;text-decoration:{It.Is(product.IsMarkedAsCompleted).Then("line-through").Else("none")};"));
                                            __builder6.AddAttribute(125, "Class", "ml-4");
                                            __builder6.AddAttribute(126, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder7) =>
                                            {
                                                __builder7.OpenElement(127, "b");
                                                __builder7.AddContent(128, choice.KitchenReceiptText.NullOrWhitespaceAs(choice.Name));
                                                __builder7.CloseElement();
                                            }
                                            ));
                                            __builder6.CloseComponent();
                                        }
                                        // Line comments are drawn as a blue badge under the item
                                        // and its choices.
                                        if (product.OrderLine.Comment.IsNotNullOrWhiteSpace())
                                        {
                                            // The badge has pa-2 padding, white bold 13px text on
                                            // a fixed background colour, and 7px rounded corners.
                                            // It is drawn only when the line's Comment passes
                                            // IsNotNullOrWhiteSpace.
                                            __builder6.OpenComponent<global::MudBlazor.MudText>(129);
                                            __builder6.AddAttribute(130, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(global::MudBlazor.Typo.body2));
                                            __builder6.AddAttribute(131, "Class", "pa-2");
                                            __builder6.AddAttribute(132, "Style", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>($"font-size:13px; font-weight:bold; color:white; background-color:#74bddc; border:solid 1px; border-radius:7px;text-decoration:{It.Is(product.IsMarkedAsCompleted).Then("line-through").Else("none")};"));
                                            __builder6.AddAttribute(133, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder7) =>
                                            {
                                                __builder7.AddContent(134, product.OrderLine.Comment);
                                            }
                                            ));
                                            __builder6.CloseComponent();
                                        }
                                    }
                                    ));
                                    __builder5.CloseComponent();
                                }
                            }
                            ));
                            __builder4.CloseComponent();
                        }
                        // The divider always separates this station's items from other stations'
                        // items, even when either list is empty.
                        __builder4.OpenComponent<global::MudBlazor.MudDivider>(135);
                        __builder4.CloseComponent();
                        // In ShowGroupedByStations mode other stations' items are grouped under their
                        // station name, so the cook sees which station holds what. Otherwise they
                        // are grouped by product group like the own items.
                        var productGroups2 = KitchenStationFilterType == KitchenStationFilterType.ShowGroupedByStations ?
                            OtherKitchenStationProducts.NullAsEnumerable().GroupBy(x => x.KitchenStationName).ToList() :
                            OtherKitchenStationProducts.NullAsEnumerable().GroupBy(x => x.OrderLine.GroupName).ToList();
                        // Each group of another station's items uses the same layout as this
                        // station's groups: a 2 + 10 heading row and 2 + 1 + 9 item rows, so the
                        // columns line up across the divider. These items are read-only; no button
                        // or checkbox is drawn for them.
                        foreach (var group in productGroups2)
                        {
                            __builder4.OpenComponent<global::MudBlazor.MudGrid>(136);
                            __builder4.AddAttribute(137, "Spacing", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(0));
                            __builder4.AddAttribute(138, "Justify", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Justify>(global::MudBlazor.Justify.Center));
                            __builder4.AddAttribute(139, "Class", "my-1");
                            __builder4.AddAttribute(140, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder5) =>
                            {
                                __builder5.OpenComponent<global::MudBlazor.MudItem>(141);
                                __builder5.AddAttribute(142, "xs", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(2));
                                __builder5.AddAttribute(143, "Class", "py-1");
                                __builder5.CloseComponent();
                                __builder5.AddMarkupContent(144, "\n                        ");
                                __builder5.OpenComponent<global::MudBlazor.MudItem>(145);
                                __builder5.AddAttribute(146, "xs", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(10));
                                __builder5.AddAttribute(147, "Class", "py-1");
                                // OtherKitchenStationProductStyle is applied to the heading and to
                                // the quantity and text cells of other stations' items, so the
                                // whole block is styled apart from this station's items. The
                                // status dot cell is left without it.
                                __builder5.AddAttribute(148, "Style", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(OtherKitchenStationProductStyle));
                                __builder5.AddAttribute(149, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder6) =>
                                {
                                    __builder6.OpenComponent<global::MudBlazor.MudText>(150);
                                    __builder6.AddAttribute(151, "Style", "font-style:italic; word-wrap:break-word; border-bottom:1px solid #eee;");
                                    __builder6.AddAttribute(152, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder7) =>
                                    {
                                        __builder7.OpenElement(153, "b");
                                        // group.Key is either the station name or the group name,
                                        // depending on the grouping chosen above. A null key
                                        // renders as empty text.
                                        __builder7.AddContent(154, group.Key);
                                        __builder7.CloseElement();
                                    }
                                    ));
                                    __builder6.CloseComponent();
                                }
                                ));
                                __builder5.CloseComponent();
                                // The group is listed once before the item loop, as with this
                                // station's groups.
                                var gProducts = group.ToList();
                                foreach (var product in gProducts)
                                {
                                    // Status dot cell. Unlike this station's action cell, it
                                    // ignores KitchenSync and MarkableProductsAsComplete and
                                    // always reflects the line's ProcessState. Each dot is a
                                    // MudGrid with the circle-grid class from the style block,
                                    // which shapes it as a 20px circle.
                                    __builder5.OpenComponent<global::MudBlazor.MudItem>(155);
                                    __builder5.AddAttribute(156, "xs", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(2));
                                    __builder5.AddAttribute(157, "Class", "py-1");
                                    __builder5.AddAttribute(158, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder6) =>
                                    {
                                        // Kitchen status: Prepairing
                                        if (product.OrderLine.ProcessState == OrderLineProcessState.Preparing)
                                        {
                                            // The Preparing and Done dots share one background
                                            // colour. Preparing adds the Font Awesome fa-beat-fade
                                            // animation class, so its dot animates while the Done
                                            // dot stays still. Each dot's tooltip text comes from
                                            // L under the matching state key.
                                            __builder6.OpenComponent<global::MudBlazor.MudTooltip>(159);
                                            __builder6.AddAttribute(160, "Text", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(L["DalleRio.Web.Domain.OrderLineProcessState.Prepairing"]));
                                            __builder6.AddAttribute(161, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder7) =>
                                            {
                                                __builder7.OpenComponent<global::MudBlazor.MudGrid>(162);
                                                __builder7.AddAttribute(163, "Style", "background-color:#28A745");
                                                __builder7.AddAttribute(164, "Class", "circle-grid fa-beat-fade ml-3");
                                                __builder7.CloseComponent();
                                            }
                                            ));
                                            __builder6.CloseComponent();
                                        }
                                        // Kitchen status: Done
                                        else if (product.OrderLine.ProcessState == OrderLineProcessState.Done)
                                        {
                                            __builder6.OpenComponent<global::MudBlazor.MudTooltip>(165);
                                            __builder6.AddAttribute(166, "Text", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(L["DalleRio.Web.Domain.OrderLineProcessState.Done"]));
                                            __builder6.AddAttribute(167, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder7) =>
                                            {
                                                __builder7.OpenComponent<global::MudBlazor.MudGrid>(168);
                                                __builder7.AddAttribute(169, "Style", "background-color:#28A745");
                                                __builder7.AddAttribute(170, "Class", "circle-grid ml-3");
                                                __builder7.CloseComponent();
                                            }
                                            ));
                                            __builder6.CloseComponent();
                                        }
                                        // Kitchen status: Not started
                                        else
                                        {
                                            // The final else covers every state other than
                                            // Preparing and Done, ToKitchen included. It draws the
                                            // dot in a separate colour with the not-started
                                            // tooltip text.
                                            __builder6.OpenComponent<global::MudBlazor.MudTooltip>(171);
                                            __builder6.AddAttribute(172, "Text", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(L["DalleRio.Web.Domain.OrderLineProcessState.Notstarted"]));
                                            __builder6.AddAttribute(173, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder7) =>
                                            {
                                                __builder7.OpenComponent<global::MudBlazor.MudGrid>(174);
                                                __builder7.AddAttribute(175, "Style", "background-color:#DC3545");
                                                __builder7.AddAttribute(176, "Class", "circle-grid ml-3");
                                                __builder7.CloseComponent();
                                            }
                                            ));
                                            __builder6.CloseComponent();
                                        }
                                    }
                                    ));
                                    __builder5.CloseComponent();
                                    __builder5.AddMarkupContent(177, "\n                            ");
                                    __builder5.OpenComponent<global::MudBlazor.MudItem>(178);
                                    __builder5.AddAttribute(179, "xs", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(1));
                                    __builder5.AddAttribute(180, "Class", "py-1");
                                    __builder5.AddAttribute(181, "Style", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(OtherKitchenStationProductStyle));
                                    __builder5.AddAttribute(182, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder6) =>
                                    {
                                        __builder6.OpenComponent<global::MudBlazor.MudText>(183);
                                        __builder6.AddAttribute(184, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(global::MudBlazor.Typo.body2));
                                        __builder6.AddAttribute(185, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder7) =>
                                        {
                                            // Other stations' quantities are drawn in plain
                                            // weight, while this station's quantities are bold.
                                            __builder7.AddContent(186, product.OrderLine.Quantity);
                                        }
                                        ));
                                        __builder6.CloseComponent();
                                    }
                                    ));
                                    __builder5.CloseComponent();
                                    __builder5.AddMarkupContent(187, "\n                            ");
                                    __builder5.OpenComponent<global::MudBlazor.MudItem>(188);
                                    __builder5.AddAttribute(189, "xs", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(9));
                                    __builder5.AddAttribute(190, "Class", "py-1");
                                    __builder5.AddAttribute(191, "Style", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(OtherKitchenStationProductStyle));
                                    __builder5.AddAttribute(192, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder6) =>
                                    {
                                        __builder6.OpenComponent<global::MudBlazor.MudText>(193);
                                        __builder6.AddAttribute(194, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(global::MudBlazor.Typo.body2));
                                        __builder6.AddAttribute(195, "Style", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>("word-wrap:break-word;"));
                                        __builder6.AddAttribute(196, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder7) =>
                                        {
                                            // Other stations' items are drawn in plain weight
                                            // without strike-through, since marking only applies
                                            // to this station's items.
                                            __builder7.AddContent(197, product.OrderLine.KitchenReceiptText.NullOrWhitespaceAs(product.OrderLine.Name));
                                        }
                                        ));
                                        __builder6.CloseComponent();
                                        foreach (var choice in product.Choices)
                                        {
                                            __builder6.OpenComponent<global::MudBlazor.MudText>(198);
                                            __builder6.AddAttribute(199, "Style", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(" word-wrap:break-word;"));
                                            __builder6.AddAttribute(200, "Class", "ml-4");
                                            __builder6.AddAttribute(201, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder7) =>
                                            {
                                                __builder7.AddContent(202, choice.KitchenReceiptText.NullOrWhitespaceAs(choice.Name));
                                            }
                                            ));
                                            __builder6.CloseComponent();
                                        }
                                        // This is the same badge as for this station's items, but
                                        // the style has no text-decoration part, so it never shows
                                        // a strike-through.
                                        if (product.OrderLine.Comment.IsNotNullOrWhiteSpace())
                                        {
                                            __builder6.OpenComponent<global::MudBlazor.MudText>(203);
                                            __builder6.AddAttribute(204, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(global::MudBlazor.Typo.body2));
                                            __builder6.AddAttribute(205, "Class", "pa-2");
                                            __builder6.AddAttribute(206, "Style", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>("font-size:13px; font-weight:bold; color:white; background-color:#74bddc; border:solid 1px; border-radius:7px;"));
                                            __builder6.AddAttribute(207, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder7) =>
                                            {
                                                __builder7.AddContent(208, product.OrderLine.Comment);
                                            }
                                            ));
                                            __builder6.CloseComponent();
                                        }
                                    }
                                    ));
                                    __builder5.CloseComponent();
                                }
                            }
                            ));
                            __builder4.CloseComponent();
                        }
                    }
                }
                ));
                __builder3.CloseComponent();
            }
            ));
            __builder2.CloseComponent();
            // Status banner for orders that span several stations. IsActiveStation() is evaluated
            // for each check; the three values are distinct, so at most one banner is shown.
            if (IsMultiStationOrder())
            {
                // Start-station banner: a full-width strip 20px high carrying the start label. The
                // outer MudPaper sets the strip size. The inner Square paper fills it with the
                // banner colour and white text, indented by 4% of the width.
                if (IsActiveStation() == KitchenActiveStationTypes.StartStation)
                {
                    __builder2.OpenComponent<global::MudBlazor.MudPaper>(209);
                    __builder2.AddAttribute(210, "Height", "20px");
                    __builder2.AddAttribute(211, "Width", "100%");
                    __builder2.AddAttribute(212, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) =>
                    {
                        __builder3.OpenComponent<global::MudBlazor.MudPaper>(213);
                        __builder3.AddAttribute(214, "Height", "20px");
                        __builder3.AddAttribute(215, "Width", "100%");
                        __builder3.AddAttribute(216, "Square", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                        __builder3.AddAttribute(217, "Style", "background-color: forestgreen; color:white; padding-left:4%");
                        __builder3.AddAttribute(218, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) =>
                        {
                            __builder4.OpenComponent<global::MudBlazor.MudText>(219);
                            __builder4.AddAttribute(220, "Style", "white-space:nowrap; overflow:hidden; text-overflow:ellipsis;");
                            __builder4.AddAttribute(221, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(global::MudBlazor.Typo.body2));
                            __builder4.AddAttribute(222, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder5) =>
                            {
                                __builder5.OpenElement(223, "b");
                                __builder5.AddContent(224, L["DalleRio.Web.Client.Kitchen.MultiStation.StartOrder.Label"]);
                                __builder5.CloseElement();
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
                // Second station: the order waits until the other kitchen has finished.
                if (IsActiveStation() == KitchenActiveStationTypes.WaitOtherStation)
                {
                    // Same strip layout as the start banner, with a different fill and the
                    // wait-on-other-kitchen label.
                    __builder2.OpenComponent<global::MudBlazor.MudPaper>(225);
                    __builder2.AddAttribute(226, "Height", "20px");
                    __builder2.AddAttribute(227, "Width", "100%");
                    __builder2.AddAttribute(228, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) =>
                    {
                        __builder3.OpenComponent<global::MudBlazor.MudPaper>(229);
                        __builder3.AddAttribute(230, "Height", "20px");
                        __builder3.AddAttribute(231, "Width", "100%");
                        __builder3.AddAttribute(232, "Square", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                        __builder3.AddAttribute(233, "Style", "background-color: orange; color:white; padding-left:4%");
                        __builder3.AddAttribute(234, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) =>
                        {
                            __builder4.OpenComponent<global::MudBlazor.MudText>(235);
                            __builder4.AddAttribute(236, "Style", "white-space:nowrap; overflow:hidden; text-overflow:ellipsis;");
                            __builder4.AddAttribute(237, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(global::MudBlazor.Typo.body2));
                            __builder4.AddAttribute(238, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder5) =>
                            {
                                __builder5.OpenElement(239, "b");
                                __builder5.AddContent(240, L["DalleRio.Web.Client.Kitchen.MultiStation.StartOrder.WaitOnOtherKitchen.Label"]);
                                __builder5.CloseElement();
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
                // Completed multi-station orders show a neutral banner in the theme colour instead
                // of green or orange.
                if (IsActiveStation() == KitchenActiveStationTypes.CompletedStation)
                {
                    // The completed banner takes its fill from the mud-theme-primary class. Its
                    // text uses button typography at 0.9rem, like the timer and time labels,
                    // instead of the bold body2 text of the other two banners.
                    __builder2.OpenComponent<global::MudBlazor.MudPaper>(241);
                    __builder2.AddAttribute(242, "Height", "20px");
                    __builder2.AddAttribute(243, "Width", "100%");
                    __builder2.AddAttribute(244, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) =>
                    {
                        __builder3.OpenComponent<global::MudBlazor.MudPaper>(245);
                        __builder3.AddAttribute(246, "Height", "20px");
                        __builder3.AddAttribute(247, "Width", "100%");
                        __builder3.AddAttribute(248, "Square", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                        __builder3.AddAttribute(249, "Class", "mud-theme-primary");
                        __builder3.AddAttribute(250, "Style", "color:white; padding-left:4%");
                        __builder3.AddAttribute(251, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) =>
                        {
                            __builder4.OpenComponent<global::MudBlazor.MudText>(252);
                            __builder4.AddAttribute(253, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(global::MudBlazor.Typo.button));
                            __builder4.AddAttribute(254, "Style", "font-size:0.9rem;");
                            __builder4.AddAttribute(255, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder5) =>
                            {
                                __builder5.AddContent(256, L["DalleRio.Web.Client.Kitchen.MultiStation.StartOrder.CompetedStation.Label"]);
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
            }
            else if (KitchenScreenSettings.ActiveSequentialKitchen)
            {
                // Reached only when IsMultiStationOrder() is false and
                // KitchenScreenSettings.ActiveSequentialKitchen is set. It repeats the forestgreen
                // start banner and the same label, so in that mode every single-station order
                // carries the start banner.
                __builder2.OpenComponent<global::MudBlazor.MudPaper>(257);
                __builder2.AddAttribute(258, "Height", "20px");
                __builder2.AddAttribute(259, "Width", "100%");
                __builder2.AddAttribute(260, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) =>
                {
                    __builder3.OpenComponent<global::MudBlazor.MudPaper>(261);
                    __builder3.AddAttribute(262, "Height", "20px");
                    __builder3.AddAttribute(263, "Width", "100%");
                    __builder3.AddAttribute(264, "Square", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                    __builder3.AddAttribute(265, "Style", "background-color: forestgreen; color:white; padding-left:4%");
                    __builder3.AddAttribute(266, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) =>
                    {
                        __builder4.OpenComponent<global::MudBlazor.MudText>(267);
                        __builder4.AddAttribute(268, "Style", "white-space:nowrap; overflow:hidden; text-overflow:ellipsis;");
                        __builder4.AddAttribute(269, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(global::MudBlazor.Typo.body2));
                        __builder4.AddAttribute(270, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder5) =>
                        {
                            __builder5.OpenElement(271, "b");
                            __builder5.AddContent(272, L["DalleRio.Web.Client.Kitchen.MultiStation.StartOrder.Label"]);
                            __builder5.CloseElement();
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
            // The whole control row (remark, label, printer, timer, start/complete) is hidden when
            // DisableButtons is set.
            if (!DisableButtons)
            {
                // Control row. SpaceBetween puts the remark, label and printer buttons at the left
                // and the timer or completion controls at the right. AlignItems.Start keeps both
                // groups at the top of the row when one is taller, such as the two-line running
                // timer.
                __builder2.OpenComponent<global::MudBlazor.MudStack>(273);
                __builder2.AddAttribute(274, "Class", "pa-0 px-1");
                __builder2.AddAttribute(275, "Row", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                __builder2.AddAttribute(276, "Justify", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Nullable<global::MudBlazor.Justify>>(global::MudBlazor.Justify.SpaceBetween));
                __builder2.AddAttribute(277, "AlignItems", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Nullable<global::MudBlazor.AlignItems>>(global::MudBlazor.AlignItems.Start));
                __builder2.AddAttribute(278, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) =>
                {
                    // Left button group. AlignItems.End lines up the bottoms of the buttons, so
                    // the outlined Confirm button and the icon buttons of different heights end
                    // level.
                    __builder3.OpenComponent<global::MudBlazor.MudStack>(279);
                    __builder3.AddAttribute(280, "Class", "pa-0 px-1");
                    __builder3.AddAttribute(281, "Row", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                    __builder3.AddAttribute(282, "Justify", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Nullable<global::MudBlazor.Justify>>(global::MudBlazor.Justify.FlexStart));
                    __builder3.AddAttribute(283, "AlignItems", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Nullable<global::MudBlazor.AlignItems>>(global::MudBlazor.AlignItems.End));
                    __builder3.AddAttribute(284, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) =>
                    {
                        // Remark control, in three states. If the remark is already confirmed, a
                        // plain icon button is shown. If there is nothing to confirm, a disabled
                        // icon is shown. Otherwise an outlined "Confirm" button is shown. All
                        // three call the same handler.
                        if (ConfirmRemarks.Any(x => x.ExternalOrderId == Order.ExternalOrderId && x.IsConfirm))
                        {
                            // Confirmed state: an enabled primary icon button. Clicking it calls
                            // HandleConfirmRemarkAsync again; what that call does in this state is
                            // decided by the handler.
                            __builder4.OpenComponent<global::MudBlazor.MudIconButton>(285);
                            __builder4.AddAttribute(286, "Color", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Color>(global::MudBlazor.Color.Primary));
                            __builder4.AddAttribute(287, "Icon", "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M21.99 4c0-1.1-.89-2-1.99-2H4c-1.1 0-2 .9-2 2v12c0 1.1.9 2 2 2h14l4 4-.01-18zM18 14H6v-2h12v2zm0-3H6V9h12v2zm0-3H6V6h12v2z\"/>");
                            __builder4.AddAttribute(288, "OnClick", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, HandleConfirmRemarkAsync));
                            __builder4.CloseComponent();
                        }
                        else if (!Order.OrderLines.Any(x => !string.IsNullOrEmpty(x.Comment)) && string.IsNullOrEmpty(Order.CustomerRemark))
                        {
                            // No remark of any kind: every line's Comment is null or empty, and so
                            // is CustomerRemark. The icon is disabled, so its OnClick cannot fire
                            // while this state holds.
                            __builder4.OpenComponent<global::MudBlazor.MudIconButton>(289);
                            __builder4.AddAttribute(290, "Color", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Color>(global::MudBlazor.Color.Primary));
                            __builder4.AddAttribute(291, "Disabled", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                            __builder4.AddAttribute(292, "Icon", "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M21.99 4c0-1.1-.89-2-1.99-2H4c-1.1 0-2 .9-2 2v12c0 1.1.9 2 2 2h14l4 4-.01-18zM18 14H6v-2h12v2zm0-3H6V9h12v2zm0-3H6V6h12v2z\"/>");
                            __builder4.AddAttribute(293, "OnClick", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, HandleConfirmRemarkAsync));
                            __builder4.CloseComponent();
                        }
                        else
                        {
                            // Small outlined Confirm button with the remark icon as its start icon
                            // and its label from L. It appears whenever a remark exists and no
                            // entry has IsConfirm set. That includes an order whose ConfirmRemarks
                            // entry exists with IsConfirm false.
                            __builder4.OpenComponent<global::MudBlazor.MudButton>(294);
                            __builder4.AddAttribute(295, "Variant", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Variant>(global::MudBlazor.Variant.Outlined));
                            __builder4.AddAttribute(296, "Color", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Color>(global::MudBlazor.Color.Primary));
                            __builder4.AddAttribute(297, "StartIcon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>("<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M21.99 4c0-1.1-.89-2-1.99-2H4c-1.1 0-2 .9-2 2v12c0 1.1.9 2 2 2h14l4 4-.01-18zM18 14H6v-2h12v2zm0-3H6V9h12v2zm0-3H6V6h12v2z\"/>"));
                            __builder4.AddAttribute(298, "Size", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Size>(global::MudBlazor.Size.Small));
                            __builder4.AddAttribute(299, "OnClick", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, HandleConfirmRemarkAsync));
                            __builder4.AddAttribute(300, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder5) =>
                            {
                                __builder5.AddContent(301, L["DalleRio.Web.Client.Kitchen.Confirm"]);
                            }
                            ));
                            __builder4.CloseComponent();
                        }
                        // Button: Print label
                        __builder4.OpenComponent<global::MudBlazor.MudIconButton>(302);
                        __builder4.AddAttribute(303, "Color", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Color>(global::MudBlazor.Color.Primary));
                        __builder4.AddAttribute(304, "Icon", "<g><rect fill=\"none\" height=\"24\" width=\"24\"/></g><g><g><g><path d=\"M12.79,21L3,11.21v2c0,0.53,0.21,1.04,0.59,1.41l7.79,7.79c0.78,0.78,2.05,0.78,2.83,0l6.21-6.21 c0.78-0.78,0.78-2.05,0-2.83L12.79,21z\"/></g><g><path d=\"M11.38,17.41c0.78,0.78,2.05,0.78,2.83,0l6.21-6.21c0.78-0.78,0.78-2.05,0-2.83l-7.79-7.79C12.25,0.21,11.74,0,11.21,0H5 C3.9,0,3,0.9,3,2v6.21c0,0.53,0.21,1.04,0.59,1.41L11.38,17.41z M7.25,3C7.94,3,8.5,3.56,8.5,4.25S7.94,5.5,7.25,5.5 S6,4.94,6,4.25S6.56,3,7.25,3z\"/></g></g></g>");
                        __builder4.AddAttribute(305, "Variant", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Variant>(global::MudBlazor.Variant.Filled));
                        // The label icon is mirrored horizontally by the transform.
                        __builder4.AddAttribute(306, "Style", "transform: scaleX(-1);");
                        // The label is printed by the order's ExternalOrderId, not by the ticket
                        // number.
                        __builder4.AddAttribute(307, "OnClick", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, (_) => PrintLabelTicket(Order.ExternalOrderId)));
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(308, "\n                ");
                        // Printer button, outlined. Its Color comes from PrinterButtonColor on the
                        // base class, so it can change between renders. Clicking opens the printer
                        // settings through OrderCommonService, passing DialogService, StoreId,
                        // ExternalOrderId and DisplayTicketNumber.
                        __builder4.OpenComponent<global::MudBlazor.MudIconButton>(309);
                        __builder4.AddAttribute(310, "Class", "mr-1");
                        __builder4.AddAttribute(311, "Variant", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Variant>(global::MudBlazor.Variant.Outlined));
                        __builder4.AddAttribute(312, "Icon", "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M19 8H5c-1.66 0-3 1.34-3 3v6h4v4h12v-4h4v-6c0-1.66-1.34-3-3-3zm-3 11H8v-5h8v5zm3-7c-.55 0-1-.45-1-1s.45-1 1-1 1 .45 1 1-.45 1-1 1zm-1-9H6v4h12V3z\"/>");
                        __builder4.AddAttribute(313, "Color", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Color>(PrinterButtonColor));
                        // StoreId must have a value when this button is clicked; .Value on an
                        // empty nullable throws InvalidOperationException.
                        __builder4.AddAttribute(314, "OnClick", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, (_) => OrderCommonService.PrinterSettingsControlAsync(DialogService, StoreId!.Value, Order.ExternalOrderId, Order.DisplayTicketNumber)));
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                    // The timer appears only while the status is below ReadyToServe, so this
                    // depends on the declared order of the ExternalOrderStatusTypes values.
                    if (TimeTheKitchenOrders && Order.Status < ExternalOrderStatusTypes.ReadyToServe)
                    {
                        // With no KitchenStartAt recorded, only the chef-hat start button is
                        // offered. Once the start is recorded, the running time and the
                        // start/complete controls replace it.
                        if (Order.KitchenStartAt.IsNull())
                        {
                            // Timer: Start timer
                            __builder3.OpenComponent<global::MudBlazor.MudIconButton>(315);
                            // Worked case for the Disabled rule below: a line commented 'no salt',
                            // an empty CustomerRemark, no ConfirmRemarks entry for the order and
                            // IsProcess false. That gives (true || false) && true || false, which
                            // is true, so the button is disabled. Once any entry for the order
                            // exists, the expression is true && false || false, which is false,
                            // and the button is enabled.
                            __builder3.AddAttribute(316, "Icon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(global::DalleRio.Application.Client.Icon.HatChef.Solid));
                            // && binds tighter than ||. The button is disabled when (remarks exist
                            // and this order has no ConfirmRemarks entry at all) or a process is
                            // running. Any entry for the order counts here, whether or not
                            // IsConfirm is set, unlike the check that hides the item list.
                            __builder3.AddAttribute(317, "Disabled", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>((Order.OrderLines.Any(x => !string.IsNullOrEmpty(x.Comment)) || !string.IsNullOrEmpty(Order.CustomerRemark)) && !ConfirmRemarks.Any(x => x.ExternalOrderId == Order.ExternalOrderId) || IsProcess));
                            __builder3.AddAttribute(318, "Color", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Color>(global::MudBlazor.Color.Primary));
                            // Clicking records the kitchen start through
                            // HandleSetKitchenStartAtAsync. When KitchenStartAt no longer passes
                            // the IsNull check, the next render takes the running branch, and this
                            // button is gone.
                            __builder3.AddAttribute(319, "OnClick", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, HandleSetKitchenStartAtAsync));
                            __builder3.CloseComponent();
                        }
                        else
                        {
                            // Timer: Running
                            __builder3.OpenComponent<global::MudBlazor.MudStack>(320);
                            __builder3.AddAttribute(321, "Class", "pa-0 px-1");
                            __builder3.AddAttribute(322, "Justify", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Nullable<global::MudBlazor.Justify>>(global::MudBlazor.Justify.Center));
                            __builder3.AddAttribute(323, "AlignItems", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Nullable<global::MudBlazor.AlignItems>>(global::MudBlazor.AlignItems.Center));
                            __builder3.AddAttribute(324, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) =>
                            {
                                __builder4.OpenComponent<global::MudBlazor.MudText>(325);
                                __builder4.AddAttribute(326, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(global::MudBlazor.Typo.button));
                                __builder4.AddAttribute(327, "Style", "font-size:0.9rem;");
                                __builder4.AddAttribute(328, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder5) =>
                                {
                                    __builder5.AddContent(329, L["DalleRio.Web.Client.Pages.Kitchen.OrderCard.Timer"]);
                                }
                                ));
                                __builder4.CloseComponent();
                                __builder4.AddMarkupContent(330, "\n                        ");
                                __builder4.OpenComponent<global::MudBlazor.MudText>(331);
                                __builder4.AddAttribute(332, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(global::MudBlazor.Typo.button));
                                __builder4.AddAttribute(333, "Style", "font-size:0.9rem;");
                                __builder4.AddAttribute(334, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder5) =>
                                {
                                    // Time is the elapsed-time text prepared by the base class; it
                                    // is only rendered here.
                                    __builder5.AddContent(335, Time);
                                }
                                ));
                                __builder4.CloseComponent();
                            }
                            ));
                            __builder3.CloseComponent();
                            // Sync Button: Start
                            if (KitchenSync && KitchenStationProducts.Any(x => x.OrderLine.ProcessState == OrderLineProcessState.ToKitchen))
                            {
                                // Order-wide start. While any of this station's lines is still
                                // ToKitchen, the play icon is shown, and it calls the one-argument
                                // HandleSetOrderLineStatusAsync with Preparing. The order of the
                                // checks matters: Start is tested before Complete, so a mix of
                                // ToKitchen and Done lines shows Start.
                                __builder3.OpenComponent<global::MudBlazor.MudIconButton>(336);
                                __builder3.AddAttribute(337, "Icon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(global::DalleRio.Application.Client.Icon.CirclePlay.Solid));
                                // Besides the remark and process checks, a multi-station order can
                                // be started only on the first station.
                                __builder3.AddAttribute(338, "Disabled", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>((Order.OrderLines.Any(x => !string.IsNullOrEmpty(x.Comment)) || !string.IsNullOrEmpty(Order.CustomerRemark)) && !ConfirmRemarks.Any(x => x.ExternalOrderId == Order.ExternalOrderId) || IsProcess || IsMultiStationOrder() && IsActiveStation() != KitchenActiveStationTypes.StartStation));
                                __builder3.AddAttribute(339, "Color", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Color>(global::MudBlazor.Color.Primary));
                                __builder3.AddAttribute(340, "OnClick", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, async (e) => await HandleSetOrderLineStatusAsync(OrderLineProcessState.Preparing)));
                                __builder3.CloseComponent();
                            }
                            // Sync Button: Complete
                            else if (KitchenSync && KitchenStationProducts.All(x => x.OrderLine.ProcessState == OrderLineProcessState.Done))
                            {
                                // All returns true for an empty sequence. So with KitchenSync on
                                // and no items for this station, the Start test fails and this
                                // disabled check is shown. Otherwise it means every line is Done.
                                // It has no OnClick.
                                __builder3.OpenComponent<global::MudBlazor.MudIconButton>(341);
                                __builder3.AddAttribute(342, "Icon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(global::DalleRio.Application.Client.Icon.Check.Solid));
                                __builder3.AddAttribute(343, "Disabled", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                                __builder3.AddAttribute(344, "Color", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Color>(global::MudBlazor.Color.Primary));
                                __builder3.CloseComponent();
                            }
                            else if (MarkableProductsAsComplete)
                            {
                                // Mark Button: Complete
                                __builder3.OpenComponent<global::MudBlazor.MudIconButton>(345);
                                __builder3.AddAttribute(346, "Icon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(global::DalleRio.Application.Client.Icon.Check.Solid));
                                // Completing by marking is blocked once every item is marked, and
                                // on any station other than the first in a multi-station order.
                                __builder3.AddAttribute(347, "Disabled", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(IsAllProductsAsMarked || IsMultiStationOrder() && IsActiveStation() != KitchenActiveStationTypes.StartStation));
                                __builder3.AddAttribute(348, "Color", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Color>(global::MudBlazor.Color.Primary));
                                // Completing by marks sends Done through the one-argument
                                // overload, the same call the fallback button below makes.
                                __builder3.AddAttribute(349, "OnClick", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, async (e) => await HandleSetOrderLineStatusAsync(OrderLineProcessState.Done)));
                                __builder3.CloseComponent();
                            }
                            else
                            {
                                // Mark Button: Not completeable
                                __builder3.OpenComponent<global::MudBlazor.MudTooltip>(350);
                                __builder3.AddAttribute(351, "Text", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(L["DalleRio.Web.Client.Pages.Kitchen.OrderCard.OrderCannotBeCompleted"]));
                                __builder3.AddAttribute(352, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) =>
                                {
                                    __builder4.OpenComponent<global::MudBlazor.MudIconButton>(353);
                                    __builder4.AddAttribute(354, "Icon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(global::DalleRio.Application.Client.Icon.Check.Solid));
                                    // Worked case: no remarks, IsProcess false, a multi-station
                                    // order on the waiting station. The first part is false,
                                    // IsProcess is false, and true && (WaitOtherStation !=
                                    // StartStation) is true, so the button is disabled. On a
                                    // single-station order IsMultiStationOrder() is false and that
                                    // last part drops out.
                                    __builder4.AddAttribute(355, "Disabled", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>((Order.OrderLines.Any(x => !string.IsNullOrEmpty(x.Comment)) || !string.IsNullOrEmpty(Order.CustomerRemark)) && !ConfirmRemarks.Any(x => x.ExternalOrderId == Order.ExternalOrderId) || IsProcess || IsMultiStationOrder() && IsActiveStation() != KitchenActiveStationTypes.StartStation));
                                    __builder4.AddAttribute(356, "Color", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Color>(global::MudBlazor.Color.Primary));
                                    __builder4.AddAttribute(357, "OnClick", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, async (e) => await HandleSetOrderLineStatusAsync(OrderLineProcessState.Done)));
                                    __builder4.CloseComponent();
                                }
                                ));
                                __builder3.CloseComponent();
                            }
                        }
                    }
                    // Sync Button: Start
                    else if (KitchenSync && KitchenStationProducts.Any(x => x.OrderLine.ProcessState == OrderLineProcessState.ToKitchen))
                    {
                        // Timing is off here, because TimeTheKitchenOrders is false or Status is
                        // ReadyToServe or later. The same start/complete chain as in the
                        // running-timer branch is drawn, with no chef-hat step before it, so these
                        // controls do not need a recorded start time.
                        __builder3.OpenComponent<global::MudBlazor.MudIconButton>(358);
                        __builder3.AddAttribute(359, "Icon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(global::DalleRio.Application.Client.Icon.CirclePlay.Solid));
                        __builder3.AddAttribute(360, "Disabled", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>((Order.OrderLines.Any(x => !string.IsNullOrEmpty(x.Comment)) || !string.IsNullOrEmpty(Order.CustomerRemark)) && !ConfirmRemarks.Any(x => x.ExternalOrderId == Order.ExternalOrderId) || IsProcess || IsMultiStationOrder() && IsActiveStation() != KitchenActiveStationTypes.StartStation));
                        __builder3.AddAttribute(361, "Color", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Color>(global::MudBlazor.Color.Primary));
                        __builder3.AddAttribute(362, "OnClick", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, async (e) => await HandleSetOrderLineStatusAsync(OrderLineProcessState.Preparing)));
                        __builder3.CloseComponent();
                    }
                    // Sync Button: Complete
                    else if (KitchenSync && KitchenStationProducts.All(x => x.OrderLine.ProcessState == OrderLineProcessState.Done))
                    {
                        // A disabled check with no OnClick, as in the timer branch.
                        __builder3.OpenComponent<global::MudBlazor.MudIconButton>(363);
                        __builder3.AddAttribute(364, "Icon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(global::DalleRio.Application.Client.Icon.Check.Solid));
                        __builder3.AddAttribute(365, "Disabled", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                        __builder3.AddAttribute(366, "Color", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Color>(global::MudBlazor.Color.Primary));
                        __builder3.CloseComponent();
                    }
                    else if (MarkableProductsAsComplete)
                    {
                        // Mark Button: Complete
                        __builder3.OpenComponent<global::MudBlazor.MudIconButton>(367);
                        // Same Disabled rule as the marking button in the timer branch: blocked
                        // when every item is marked, or on a non-start station of a multi-station
                        // order.
                        __builder3.AddAttribute(368, "Icon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(global::DalleRio.Application.Client.Icon.Check.Solid));
                        __builder3.AddAttribute(369, "Disabled", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(IsAllProductsAsMarked || IsMultiStationOrder() && IsActiveStation() != KitchenActiveStationTypes.StartStation));
                        __builder3.AddAttribute(370, "Color", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Color>(global::MudBlazor.Color.Primary));
                        __builder3.AddAttribute(371, "OnClick", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, async (e) => await HandleSetOrderLineStatusAsync(OrderLineProcessState.Done)));
                        __builder3.CloseComponent();
                    }
                    else
                    {
                        // Mark Button: Not completeable
                        __builder3.OpenComponent<global::MudBlazor.MudTooltip>(372);
                        __builder3.AddAttribute(373, "Text", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>("Order cannot be completed without confirming the description"));
                        __builder3.AddAttribute(374, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) =>
                        {
                            // The Disabled rule and OnClick match the fallback button in the timer
                            // branch, and this branch is reached for the same combinations of
                            // states.
                            __builder4.OpenComponent<global::MudBlazor.MudIconButton>(375);
                            __builder4.AddAttribute(376, "Icon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(global::DalleRio.Application.Client.Icon.Check.Solid));
                            __builder4.AddAttribute(377, "Disabled", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>((Order.OrderLines.Any(x => !string.IsNullOrEmpty(x.Comment)) || !string.IsNullOrEmpty(Order.CustomerRemark)) && !ConfirmRemarks.Any(x => x.ExternalOrderId == Order.ExternalOrderId) || IsProcess || IsMultiStationOrder() && IsActiveStation() != KitchenActiveStationTypes.StartStation));
                            __builder4.AddAttribute(378, "Color", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Color>(global::MudBlazor.Color.Primary));
                            __builder4.AddAttribute(379, "OnClick", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, async (e) => await HandleSetOrderLineStatusAsync(OrderLineProcessState.Done)));
                            __builder4.CloseComponent();
                        }
                        ));
                        __builder3.CloseComponent();
                    }
                }
                ));
                __builder2.CloseComponent();
            }
            // With the timeline enabled, a progress bar runs from the start time to the end time.
            // Otherwise the card shows only the target kitchen end time.
            if (StoreOrderSettings.EnableTimeline)
            {
                // Timeline row, from left to right: receipt icon, start time, the progress bar in
                // the remaining width, end time and flag icon. All values come from
                // Order.Progressbar.
                __builder2.OpenComponent<global::MudBlazor.MudStack>(380);
                __builder2.AddAttribute(381, "Row", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                __builder2.AddAttribute(382, "Spacing", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(1));
                __builder2.AddAttribute(383, "AlignItems", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Nullable<global::MudBlazor.AlignItems>>(global::MudBlazor.AlignItems.Center));
                __builder2.AddAttribute(384, "Class", "pa-0 px-1");
                __builder2.AddAttribute(385, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) =>
                {
                    __builder3.OpenComponent<global::MudBlazor.MudIcon>(386);
                    __builder3.AddAttribute(387, "Icon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(global::DalleRio.Application.Client.Icon.Receipt.Solid));
                    __builder3.AddAttribute(388, "Size", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Size>(global::MudBlazor.Size.Small));
                    __builder3.AddAttribute(389, "Style", "font-size:1rem;");
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(390, "\n            ");
                    __builder3.OpenComponent<global::MudBlazor.MudText>(391);
                    __builder3.AddAttribute(392, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(global::MudBlazor.Typo.button));
                    __builder3.AddAttribute(393, "Style", "font-size:0.9rem;");
                    __builder3.AddAttribute(394, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) =>
                    {
                        // Start and end times are formatted in the store's culture and time zone,
                        // not the device's.
                        __builder4.AddContent(395, Order.Progressbar.StartAt.ShortTime(StoreCultureInfo, StoreTimeZone));
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(396, "\n            ");
                    // Track: a flat, full-width paper 12px high with d-flex. It holds one
                    // full-width inner paper that carries the gradient and the label.
                    __builder3.OpenComponent<global::MudBlazor.MudPaper>(397);
                    __builder3.AddAttribute(398, "Class", "d-flex mud-width-full");
                    __builder3.AddAttribute(399, "Elevation", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(0));
                    __builder3.AddAttribute(400, "Outlined", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(false));
                    __builder3.AddAttribute(401, "Style", "height:12px;");
                    __builder3.AddAttribute(402, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) =>
                    {
                        // Elevation 1 lifts the inner bar slightly above the flat track. Its
                        // overflow hidden style clips the label at the bar's edges when it is
                        // placed near the right end.
                        __builder4.OpenComponent<global::MudBlazor.MudPaper>(403);
                        __builder4.AddAttribute(404, "Elevation", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(1));
                        __builder4.AddAttribute(405, "Class", "mud-width-full");
                        // Percent is used directly as a CSS stop. The coloured part covers
                        // Percent% of the width and the rest is white.
                        __builder4.AddAttribute(406, "Style", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>($"overflow:hidden; background:linear-gradient(to right, {Order.Progressbar.Color} {Order.Progressbar.Percent}%, white 0)"));
                        __builder4.AddAttribute(407, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder5) =>
                        {
                            // The label sits just left of the fill edge. For example, Percent 50
                            // gives calc(50% - 44px) and Percent 100 gives calc(100% - 80px),
                            // leaving room for the longer overtime text. Below 12 it is pinned at
                            // 2px, so it never starts left of the bar.
                            string textPosition = Order.Progressbar.Percent >= 12 ? $"calc({Order.Progressbar.Percent}% - {(Order.Progressbar.Percent < 100 ? 44 : 80)}px)" : "2px";
                            // The label div sits inside the bar, raised 5px by relative
                            // positioning and shifted right by textPosition.
                            __builder5.OpenElement(408, "div");
                            // The text takes the bar background as its fill and is pushed through
                            // the filter to near black or white, so it stays readable over both
                            // the coloured and the white part.
                            __builder5.AddAttribute(409, "style", "position:relative; top:-5px; left:" + textPosition + "; background:inherit; -webkit-background-clip:text; background-clip:text; color:transparent; filter:sepia(5) saturate(100) invert(1) grayscale(1) contrast(9)");

                            // At 0% no icon or overtime text is shown. Below 100 a motorcycle icon
                            // marks progress; from 100 on, the overtime text is shown instead.
                            if (Order.Progressbar.Percent > 0)
                            {
                                if (Order.Progressbar.Percent < 100)
                                {
                                    // Below 100 the label starts with a small motorcycle icon with
                                    // a 6px right margin, then the time if there is one.
                                    __builder5.OpenComponent<global::MudBlazor.MudIcon>(410);
                                    __builder5.AddAttribute(411, "Icon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(global::DalleRio.Application.Client.Icon.Motorscycle.Solid));
                                    __builder5.AddAttribute(412, "Size", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Size>(global::MudBlazor.Size.Small));
                                    __builder5.AddAttribute(413, "style", "font-size:0.6rem; margin-right:6px;");
                                    __builder5.CloseComponent();
                                }
                                else
                                {
                                    // From 100 upwards, the overtime text from L followed by ' -'
                                    // replaces the icon. So a Percent of 120 with a Time of 0:15
                                    // reads as that text, a dash, then 00:15.
                                    __builder5.OpenComponent<global::MudBlazor.MudText>(414);
                                    __builder5.AddAttribute(415, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(global::MudBlazor.Typo.button));
                                    __builder5.AddAttribute(416, "style", "font-size:0.6rem;");
                                    __builder5.AddAttribute(417, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder6) =>
                                    {
                                        __builder6.AddContent(418, L["DalleRio.Web.Client.Pages.Order.OrderList.OverTimeText"]);
                                        __builder6.AddMarkupContent(419, " -\n                                ");
                                    }
                                    ));
                                    __builder5.CloseComponent();
                                }
                            }

                            // A zero Time hides the time label. "hh\\:mm" prints only the hours
                            // part of the TimeSpan (0-23), so whole days are dropped; for example
                            // 1:05 shows "01:05" and 25:00 shows "01:00".
                            if (Order.Progressbar.Time != TimeSpan.Zero)
                            {
                                // The time uses button typography at 0.6rem, the same size as the
                                // icon and the overtime text beside it in the 12px bar.
                                __builder5.OpenComponent<global::MudBlazor.MudText>(420);
                                __builder5.AddAttribute(421, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(global::MudBlazor.Typo.button));
                                __builder5.AddAttribute(422, "style", "font-size:0.6rem;");
                                __builder5.AddAttribute(423, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder6) =>
                                {
                                    __builder6.AddContent(424, Order.Progressbar.Time.ToString("hh\\:mm"));
                                }
                                ));
                                __builder5.CloseComponent();
                            }

                            __builder5.CloseElement();
                        }
                            ));
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(425, "\n            ");
                    __builder3.OpenComponent<global::MudBlazor.MudText>(426);
                    __builder3.AddAttribute(427, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(global::MudBlazor.Typo.button));
                    __builder3.AddAttribute(428, "Style", "font-size:0.9rem;");
                    __builder3.AddAttribute(429, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) =>
                    {
                        // End time, formatted with the same store culture and time zone as the
                        // start time.
                        __builder4.AddContent(430, Order.Progressbar.EndAt.ShortTime(StoreCultureInfo, StoreTimeZone));
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(431, "\n            ");
                    __builder3.OpenComponent<global::MudBlazor.MudIcon>(432);
                    __builder3.AddAttribute(433, "Icon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(global::DalleRio.Application.Client.Icon.Flag.Solid));
                    __builder3.AddAttribute(434, "Size", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Size>(global::MudBlazor.Size.Small));
                    __builder3.AddAttribute(435, "Style", "font-size:1rem;");
                    __builder3.CloseComponent();
                }
                ));
                __builder2.CloseComponent();
            }
            else
            {
                // Row used when the timeline is off: one full-width badge with the target end time
                // text from L, a space, then the time. It reuses the comment badge style with
                // text-decoration set to none.
                __builder2.OpenComponent<global::MudBlazor.MudStack>(436);
                __builder2.AddAttribute(437, "Row", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                __builder2.AddAttribute(438, "Spacing", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(1));
                __builder2.AddAttribute(439, "Style", "text-align: center;");
                __builder2.AddAttribute(440, "Class", "pa-0 px-1 pb-1");
                __builder2.AddAttribute(441, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) =>
                {
                    __builder3.OpenComponent<global::MudBlazor.MudText>(442);
                    __builder3.AddAttribute(443, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(global::MudBlazor.Typo.body2));
                    __builder3.AddAttribute(444, "Class", "pa-2");
                    __builder3.AddAttribute(445, "Style", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>("width:100%; font-size:13px; font-weight:bold; color:white; background-color:#74bddc; border:solid 1px; border-radius:7px;text-decoration:none;"));
                    __builder3.AddAttribute(446, "TextAlign", "TextAlign.Center");
                    __builder3.AddAttribute(447, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) =>
                    {
                        __builder4.AddContent(448, L["DalleRio.Web.Client.Pages.Kitchen.OrderCard.TargetKitchenEndTime"]);
                        __builder4.AddContent(449, " ");
                        // When the timeline is off, TargetKitchenEndTime is assumed to be set; the
                        // ! only silences the nullable warning and does not check for null.
                        __builder4.AddContent(450, Order.TargetKitchenEndTime!.ShortTime(StoreCultureInfo, StoreTimeZone));
                    }
                    ));
                    __builder3.CloseComponent();
                }
                ));
                __builder2.CloseComponent();
            }
        }
        ));
        builder.CloseComponent();
    }
}
