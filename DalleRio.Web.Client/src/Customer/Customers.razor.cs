/*
 * Renders the customer list page as a MudBlazor data grid. Its rows come from FilteredCustomers,
 * and its loading state follows LoadingIndicatorSettings.IsLoading. A toolbar above the grid holds
 * an optional active/all toggle, a filter button styled by CanReset, and a debounced search box.
 * Input from the toolbar flows back only by writing IsCheckedActiveButton and SearchTerm through
 * two-way bindings, or by calling ShowFilterStatus. Each row shows contact details, an address,
 * the last order time and a sales-channel icon, plus a Display button that calls ViewCustomer and
 * a menu that calls SetActive or SetInActive. All of this state and these handlers come from
 * CustomersBase; this class only describes the markup.
 */
using DalleRio.Application.Events;
using DalleRio.Application.Options;
using DalleRio.Application.Localization;
using DalleRio.Application.SignalR;
using DalleRio.Web.Components;
using DalleRio.Web.Domain.Models.Resources.Order;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;

namespace DalleRio.Web.Client.Pages.Customer;

/// <summary>
/// The route attribute serves this component as the page at /customers. The data and handlers read
/// in the render tree below are inherited from CustomersBase rather than declared here.
/// </summary>
[Route("/customers")]
public class Customers : CustomersBase
{
    /// <summary>
    /// Builds the whole page as one nested tree of frames. The numeric first argument of each
    /// builder call is a sequence number that Blazor's diffing uses to match frames between
    /// renders. These numbers must stay fixed constants that are unique within this method;
    /// computed or reused numbers would make the renderer pair the wrong frames. The nested
    /// __builderN lambdas are child-content fragments, which run when the component that receives
    /// them renders that fragment.
    /// </summary>
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        // When IsStoreOnTerminating is true, the method returns before opening any frame, so the
        // page renders empty. On that render the grid component is removed along with its sorting,
        // paging and column state, and it is created fresh once the flag turns false again.
        if (IsStoreOnTerminating) return;

        // The grid is typed to Customer, so every column, cell context and the pager further down
        // must use that same item type. Items receives FilteredCustomers as it is, so the grid
        // starts from whatever filtering and ordering that sequence already has before applying
        // its own sorting and paging.
        __builder.OpenComponent<MudBlazor.MudDataGrid<DalleRio.Web.Domain.Models.Resources.Order.Customer>>(0);
        __builder.AddAttribute(1, "Items", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Collections.Generic.IEnumerable<DalleRio.Web.Domain.Models.Resources.Order.Customer>>(FilteredCustomers));
        // Loading is read at render time. The grid's loading indicator therefore changes only when
        // this component re-renders after IsLoading has changed.
        __builder.AddAttribute(2, "Loading", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(LoadingIndicatorSettings.IsLoading));
        // The browser evaluates this height as a CSS expression: the MudBlazor content-height
        // variable minus 140px. For example, an 860px content area gives a 720px grid.
        __builder.AddAttribute(3, "Height", (object)"calc(var(--mud-content-height) - 140px)");
        // Breakpoint Sm sets the width below which MudBlazor switches the grid to its stacked
        // small-screen layout.
        __builder.AddAttribute(4, "Breakpoint", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Breakpoint>(MudBlazor.Breakpoint.Sm));
        __builder.AddAttribute(5, "Bordered", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
        // ShowColumnOptions and Hideable let users open column menus and hide columns at runtime.
        // That state lives in this grid instance, so it is reset whenever the grid is removed, for
        // example by the early return above.
        __builder.AddAttribute(6, "ShowColumnOptions", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
        __builder.AddAttribute(7, "FixedHeader", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
        // Virtualize renders only the rows near the visible part of the scroll area. That area is
        // bounded by the fixed Height, and FixedHeader keeps the column headers in place while the
        // rows scroll.
        __builder.AddAttribute(8, "Virtualize", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
        __builder.AddAttribute(9, "Hideable", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
        // Striped, Dense and Hover only change styling. They affect neither which rows appear nor
        // their order.
        __builder.AddAttribute(10, "Striped", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
        __builder.AddAttribute(11, "Dense", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
        __builder.AddAttribute(12, "Hover", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
        // The toolbar is a MudGrid whose items appear in order: the optional toggle, a spacer, the
        // filter button, then the search box.
        __builder.AddAttribute(13, "ToolBarContent", (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder2) =>
        {
            __builder2.OpenComponent<MudBlazor.MudGrid>(14);
            __builder2.AddAttribute(15, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) =>
            {
                // The active/all toggle exists only while IsShowFilter is true. When it is false
                // the whole MudItem is skipped, but its sequence numbers stay reserved, so the
                // frames that follow still match between renders.
                if (IsShowFilter)
                {
                    __builder3.OpenComponent<MudBlazor.MudItem>(16);
                    __builder3.AddAttribute(17, "Class", "d-flex align-center");
                    __builder3.AddAttribute(18, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) =>
                    {
                        // The toggle shows Icon in Success color when off and ToggledIcon in Info
                        // color when on. Both icons are inline SVG path markup passed straight to
                        // MudBlazor.
                        __builder4.OpenComponent<MudBlazor.MudToggleIconButton>(19);
                        __builder4.AddAttribute(20, "Class", "p-4");
                        __builder4.AddAttribute(21, "Icon", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>("<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M12 6c3.87 0 7 3.13 7 7 0 .84-.16 1.65-.43 2.4l1.52 1.52c.58-1.19.91-2.51.91-3.92 0-4.97-4.03-9-9-9-1.41 0-2.73.33-3.92.91L9.6 6.43C10.35 6.16 11.16 6 12 6zm10-.28l-4.6-3.86-1.29 1.53 4.6 3.86L22 5.72zM2.92 2.29L1.65 3.57 2.98 4.9l-1.11.93 1.42 1.42 1.11-.94.8.8C3.83 8.69 3 10.75 3 13c0 4.97 4.02 9 9 9 2.25 0 4.31-.83 5.89-2.2l2.2 2.2 1.27-1.27L3.89 3.27l-.97-.98zm13.55 16.1C15.26 19.39 13.7 20 12 20c-3.87 0-7-3.13-7-7 0-1.7.61-3.26 1.61-4.47l9.86 9.86zM8.02 3.28L6.6 1.86l-.86.71 1.42 1.42.86-.71z\"/>"));
                        __builder4.AddAttribute(22, "Color", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Color>(MudBlazor.Color.Success));
                        __builder4.AddAttribute(23, "ToggledIcon", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>("<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M22 5.72l-4.6-3.86-1.29 1.53 4.6 3.86L22 5.72zM7.88 3.39L6.6 1.86 2 5.71l1.29 1.53 4.59-3.85zM12 4c-4.97 0-9 4.03-9 9s4.02 9 9 9c4.97 0 9-4.03 9-9s-4.03-9-9-9zm0 16c-3.87 0-7-3.13-7-7s3.13-7 7-7 7 3.13 7 7-3.13 7-7 7zm-1.46-5.47L8.41 12.4l-1.060 1.06 3.18 3.18 6-6-1.06-1.06-4.93 4.95z\"/>".Replace("1.060", "1.06")));
                        __builder4.AddAttribute(24, "ToggledColor", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Color>(MudBlazor.Color.Info));
                        // Toggled and ToggledChanged form a two-way binding. The button displays
                        // IsCheckedActiveButton, and a click runs the callback that assigns the
                        // new value back to IsCheckedActiveButton. Because the callback is created
                        // with this component as its receiver, Blazor re-renders this component
                        // after the assignment, which also refreshes the label below.
                        __builder4.AddAttribute(25, "Toggled", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(IsCheckedActiveButton));
                        __builder4.AddAttribute(26, "ToggledChanged", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<bool>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.Boolean>((object)this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback((object)this, __value => IsCheckedActiveButton = __value, IsCheckedActiveButton))));
                        __builder4.CloseComponent();
                        // This markup frame is the whitespace between the toggle and its label. It
                        // renders as a text node, so a normal gap separates the two inline
                        // elements.
                        __builder4.AddMarkupContent(27, "\n                    ");
                        __builder4.OpenElement(28, "span");
                        // The label reads the same flag in the same render: true shows the string
                        // L gives for "Active", and false shows the one for the All key. The label
                        // and the toggle state therefore always agree.
                        __builder4.AddContent(29, (object)(IsCheckedActiveButton ? (string)L["Active"] : (string)L["DalleRio.Web.Client.Pages.Customer.Customers.All"]));
                        __builder4.CloseElement();
                    }));
                    __builder3.CloseComponent();
                }
                // The spacer absorbs the free width in the toolbar row, so the filter button and
                // search box that follow are placed after that gap.
                __builder3.OpenComponent<MudBlazor.MudSpacer>(30);
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(31, "\n            ");
                __builder3.OpenComponent<MudBlazor.MudItem>(32);
                __builder3.AddAttribute(33, "Class", "d-flex align-center");
                __builder3.AddAttribute(34, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) =>
                {
                    // CanReset changes only how the button looks: filled Primary when true,
                    // outlined Secondary when false. Both branches wire the same ShowFilterStatus
                    // handler and the same Filter text. Because the branches use distinct sequence
                    // numbers, flipping CanReset replaces the button component instead of just
                    // updating its parameters.
                    if (CanReset)
                    {
                        __builder4.OpenComponent<MudBlazor.MudButton>(35);
                        // ShowFilterStatus is wrapped as a parameterless Action, so the mouse
                        // event arguments are dropped. Because the callback's receiver is this
                        // component, the page re-renders after the handler returns, and the new
                        // value of CanReset then picks which branch is drawn.
                        __builder4.AddAttribute(36, "OnClick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>((object)this, new System.Action(ShowFilterStatus)));
                        __builder4.AddAttribute(37, "Variant", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Variant>(MudBlazor.Variant.Filled));
                        __builder4.AddAttribute(38, "Color", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Color>(MudBlazor.Color.Primary));
                        __builder4.AddAttribute(39, "Size", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Size>(MudBlazor.Size.Small));
                        __builder4.AddAttribute(40, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder5) =>
                        {
                            __builder5.AddContent(41, (object)L["Filter"]);
                        }));
                        __builder4.CloseComponent();
                    }
                    else
                    {
                        __builder4.OpenComponent<MudBlazor.MudButton>(42);
                        __builder4.AddAttribute(43, "OnClick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>((object)this, new System.Action(ShowFilterStatus)));
                        __builder4.AddAttribute(44, "Variant", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Variant>(MudBlazor.Variant.Outlined));
                        __builder4.AddAttribute(45, "Color", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Color>(MudBlazor.Color.Secondary));
                        __builder4.AddAttribute(46, "Size", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Size>(MudBlazor.Size.Small));
                        __builder4.AddAttribute(47, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder5) =>
                        {
                            __builder5.AddContent(48, (object)L["Filter"]);
                        }));
                        __builder4.CloseComponent();
                    }
                }));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(49, "\n            ");
                // The search box sits in its own MudItem with no class, placed after the filter
                // button.
                __builder3.OpenComponent<MudBlazor.MudItem>(50);
                __builder3.AddAttribute(51, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) =>
                {
                    // With Immediate set and DebounceInterval at 750 ms, the value is pushed while
                    // the user types, but only after 750 ms pass without a keystroke. Typing
                    // "anna" quickly therefore produces one update carrying "anna" rather than
                    // four partial updates.
                    __builder4.OpenComponent<MudBlazor.MudTextField<string>>(52);
                    __builder4.AddAttribute(53, "Style", "margin-top:0px;margin-right:7px;");
                    __builder4.AddAttribute(54, "Class", "mt-0");
                    __builder4.AddAttribute(55, "Placeholder", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>((string)L["DalleRio.Web.Client.Pages.Customer.Customers.Filter"]));
                    __builder4.AddAttribute(56, "Immediate", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                    __builder4.AddAttribute(57, "DebounceInterval", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<double>(750d));
                    __builder4.AddAttribute(58, "Adornment", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Adornment>(MudBlazor.Adornment.End));
                    __builder4.AddAttribute(59, "AdornmentIcon", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>("<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M15.5 14h-.79l-.28-.27C15.41 12.59 16 11.11 16 9.5 16 5.91 13.09 3 9.5 3S3 5.91 3 9.5 5.91 16 9.5 16c1.61 0 3.09-.59 4.23-1.57l.27.28v.79l5 4.99L20.49 19l-4.99-5zm-6 0C7.01 14 5 11.99 5 9.5S7.01 5 9.5 5 14 7.01 14 9.5 11.99 14 9.5 14z\"/>"));
                    __builder4.AddAttribute(60, "IconSize", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Size>(MudBlazor.Size.Small));
                    // Value and ValueChanged bind the field to SearchTerm. Each debounced change
                    // assigns SearchTerm and re-renders this component, which reads
                    // FilteredCustomers again for the grid's Items.
                    __builder4.AddAttribute(61, "Value", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(SearchTerm));
                    __builder4.AddAttribute(62, "ValueChanged", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<string>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>((object)this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback((object)this, 
                    __value => SearchTerm = __value, SearchTerm))));
                    __builder4.CloseComponent();
                }));
                __builder3.CloseComponent();
            }));
            __builder2.CloseComponent();
        }));
        // When the grid has no rows to show, it displays this centered text built from the
        // NoRecords key instead.
        __builder.AddAttribute(63, "NoRecordsContent", (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder2) =>
        {
            __builder2.OpenComponent<MudBlazor.MudText>(64);
            __builder2.AddAttribute(65, "Class", "mx-auto my-5");
            __builder2.AddAttribute(66, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) =>
            {
                __builder3.AddContent(67, (object)L["DalleRio.Web.Client.Pages.Customer.Customers.NoRecords"]);
            }));
            __builder2.CloseComponent();
        }));
        // Eight columns follow: name, phone, email, company, address, last order time, sales
        // channel and actions. Most of them follow one pattern. Field names the property, Title
        // gives the plain name used by the column options and hiding menus enabled above,
        // HeaderTemplate replaces the visible header with text wrapped in a tooltip, and
        // CellTemplate renders each cell.
        __builder.AddAttribute(68, "Columns", (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder2) =>
        {
            __builder2.OpenComponent<MudBlazor.TemplateColumn<DalleRio.Web.Domain.Models.Resources.Order.Customer>>(69);
            __builder2.AddAttribute(70, "Field", "Name");
            __builder2.AddAttribute(71, "Title", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["Name"]));
            // SortBy replaces a null name with "", so a missing name compares as an empty string.
            // It sorts with blank names at the start of ascending order rather than being compared
            // as null.
            __builder2.AddAttribute(72, "SortBy", new System.Func<DalleRio.Web.Domain.Models.Resources.Order.Customer, System.Object>((DalleRio.Web.Domain.Models.Resources.Order.Customer x) => x.Name ?? ""));
            // The header shows the same Name text as the title but wraps it in a tooltip keyed for
            // this column, so hovering the header explains the column.
            __builder2.AddAttribute(73, "HeaderTemplate", (Microsoft.AspNetCore.Components.RenderFragment<MudBlazor.HeaderContext<DalleRio.Web.Domain.Models.Resources.Order.Customer>>)((MudBlazor.HeaderContext<DalleRio.Web.Domain.Models.Resources.Order.Customer> context) => (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) =>
            {
                __builder3.OpenComponent<MudBlazor.MudTooltip>(74);
                __builder3.AddAttribute(75, "Text", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["DalleRio.Web.Client.Pages.Customer.Customers.Tooltip.Name"]));
                __builder3.AddAttribute(76, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) =>
                {
                    __builder4.AddContent(77, (object)L["Name"]);
                }));
                __builder3.CloseComponent();
            })));
            __builder2.AddAttribute(78, "CellTemplate", (Microsoft.AspNetCore.Components.RenderFragment<MudBlazor.CellContext<DalleRio.Web.Domain.Models.Resources.Order.Customer>>)((MudBlazor.CellContext<DalleRio.Web.Domain.Models.Resources.Order.Customer> context) => (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) =>
            {
                // The cell prints Name as stored; only sorting substitutes "" for null. A null
                // name therefore renders as an empty cell.
                __builder3.AddContent(79, (object)context.Item.Name);
            })));
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(80, "\n        ");
            __builder2.OpenComponent<MudBlazor.TemplateColumn<DalleRio.Web.Domain.Models.Resources.Order.Customer>>(81);
            __builder2.AddAttribute(82, "Field", "PhoneNumber");
            __builder2.AddAttribute(83, "Title", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["PhoneNumber"]));
            // Phone numbers sort as strings, character by character, not as numbers. For example,
            // "10" sorts before "9" because '1' is compared with '9' first.
            __builder2.AddAttribute(84, "SortBy", new System.Func<DalleRio.Web.Domain.Models.Resources.Order.Customer, System.Object>((DalleRio.Web.Domain.Models.Resources.Order.Customer x) => x.PhoneNumber ?? ""));
            __builder2.AddAttribute(85, "HeaderTemplate", (Microsoft.AspNetCore.Components.RenderFragment<MudBlazor.HeaderContext<DalleRio.Web.Domain.Models.Resources.Order.Customer>>)((MudBlazor.HeaderContext<DalleRio.Web.Domain.Models.Resources.Order.Customer> context) => (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) =>
            {
                __builder3.OpenComponent<MudBlazor.MudTooltip>(86);
                __builder3.AddAttribute(87, "Text", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["DalleRio.Web.Client.Pages.Customer.Customers.Tooltip.Phone"]));
                __builder3.AddAttribute(88, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) =>
                {
                    // The visible header text uses the CustomerPhone key, while Title uses
                    // PhoneNumber. The header and the column options menu can therefore show
                    // different wording for this column.
                    __builder4.AddContent(89, (object)L["DalleRio.Web.Client.Pages.Customer.Customers.CustomerPhone"]);
                }));
                __builder3.CloseComponent();
            })));
            __builder2.AddAttribute(90, "CellTemplate", (Microsoft.AspNetCore.Components.RenderFragment<MudBlazor.CellContext<DalleRio.Web.Domain.Models.Resources.Order.Customer>>)((MudBlazor.CellContext<DalleRio.Web.Domain.Models.Resources.Order.Customer> context) => (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) =>
            {
                __builder3.AddContent(91, (object)context.Item.PhoneNumber);
            })));
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(92, "\n        ");
            __builder2.OpenComponent<MudBlazor.TemplateColumn<DalleRio.Web.Domain.Models.Resources.Order.Customer>>(93);
            __builder2.AddAttribute(94, "Field", "EmailAddress");
            __builder2.AddAttribute(95, "Title", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["EmailAddress"]));
            // Email sorting maps null to "" in the same way as the name and phone columns, so
            // customers without an address group at the start of ascending order.
            __builder2.AddAttribute(96, "SortBy", new System.Func<DalleRio.Web.Domain.Models.Resources.Order.Customer, System.Object>((DalleRio.Web.Domain.Models.Resources.Order.Customer x) => x.EmailAddress ?? ""));
            __builder2.AddAttribute(97, "HeaderTemplate", (Microsoft.AspNetCore.Components.RenderFragment<MudBlazor.HeaderContext<DalleRio.Web.Domain.Models.Resources.Order.Customer>>)((MudBlazor.HeaderContext<DalleRio.Web.Domain.Models.Resources.Order.Customer> context) => (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) =>
            {
                __builder3.OpenComponent<MudBlazor.MudTooltip>(98);
                __builder3.AddAttribute(99, "Text", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["DalleRio.Web.Client.Pages.Customer.Customers.Tooltip.EmailAddress"]));
                __builder3.AddAttribute(100, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) =>
                {
                    __builder4.AddContent(101, (object)L["Email"]);
                }));
                __builder3.CloseComponent();
            })));
            __builder2.AddAttribute(102, "CellTemplate", (Microsoft.AspNetCore.Components.RenderFragment<MudBlazor.CellContext<DalleRio.Web.Domain.Models.Resources.Order.Customer>>)((MudBlazor.CellContext<DalleRio.Web.Domain.Models.Resources.Order.Customer> context) => (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) =>
            {
                // Email cells render as a MudLink rather than plain text, so clicking one hands
                // the address to the browser's mail handler.
                __builder3.OpenComponent<MudBlazor.MudLink>(103);
                // The link target is "mailto:" joined with the address. C# string concatenation
                // treats null as empty, so a customer without an email gets a bare "mailto:" link
                // with no visible text rather than an exception.
                __builder3.AddAttribute(104, "Href", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>("mailto:" + context.Item.EmailAddress));
                __builder3.AddAttribute(105, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) =>
                {
                    __builder4.AddContent(106, (object)context.Item.EmailAddress);
                }));
                __builder3.CloseComponent();
            })));
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(107, "\n        ");
            __builder2.OpenComponent<MudBlazor.TemplateColumn<DalleRio.Web.Domain.Models.Resources.Order.Customer>>(108);
            __builder2.AddAttribute(109, "Field", "Company");
            __builder2.AddAttribute(110, "Title", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["Company"]));
            // Company sorting also maps null to "", so blank and missing companies sort together.
            __builder2.AddAttribute(111, "SortBy", new System.Func<DalleRio.Web.Domain.Models.Resources.Order.Customer, System.Object>((DalleRio.Web.Domain.Models.Resources.Order.Customer x) => x.Company ?? ""));
            __builder2.AddAttribute(112, "HeaderTemplate", (Microsoft.AspNetCore.Components.RenderFragment<MudBlazor.HeaderContext<DalleRio.Web.Domain.Models.Resources.Order.Customer>>)((MudBlazor.HeaderContext<DalleRio.Web.Domain.Models.Resources.Order.Customer> context) => (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) =>
            {
                __builder3.OpenComponent<MudBlazor.MudTooltip>(113);
                __builder3.AddAttribute(114, "Text", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["DalleRio.Web.Client.Pages.Customer.Customers.Tooltip.Company"]));
                __builder3.AddAttribute(115, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) =>
                {
                    __builder4.AddContent(116, (object)L["Company"]);
                }));
                __builder3.CloseComponent();
            })));
            __builder2.AddAttribute(117, "CellTemplate", (Microsoft.AspNetCore.Components.RenderFragment<MudBlazor.CellContext<DalleRio.Web.Domain.Models.Resources.Order.Customer>>)((MudBlazor.CellContext<DalleRio.Web.Domain.Models.Resources.Order.Customer> context) => (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) =>
            {
                __builder3.AddContent(118, (object)context.Item.Company);
            })));
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(119, "\n        ");
            __builder2.OpenComponent<MudBlazor.TemplateColumn<DalleRio.Web.Domain.Models.Resources.Order.Customer>>(120);
            __builder2.AddAttribute(121, "Field", "Street");
            __builder2.AddAttribute(122, "Title", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["Address"]));
            // Sorting is turned off for this column because its cell combines three fields and no
            // SortBy is given. Field "Street" still identifies the column in the options menu.
            __builder2.AddAttribute(123, "Sortable", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Boolean>>(false));
            __builder2.AddAttribute(124, "HeaderTemplate", (Microsoft.AspNetCore.Components.RenderFragment<MudBlazor.HeaderContext<DalleRio.Web.Domain.Models.Resources.Order.Customer>>)((MudBlazor.HeaderContext<DalleRio.Web.Domain.Models.Resources.Order.Customer> context) => (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) =>
            {
                __builder3.OpenComponent<MudBlazor.MudTooltip>(125);
                __builder3.AddAttribute(126, "Text", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["DalleRio.Web.Client.Pages.Customer.Customers.Tooltip.Address"]));
                __builder3.AddAttribute(127, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) =>
                {
                    __builder4.AddContent(128, (object)L["Address"]);
                }));
                __builder3.CloseComponent();
            })));
            __builder2.AddAttribute(129, "CellTemplate", (Microsoft.AspNetCore.Components.RenderFragment<MudBlazor.CellContext<DalleRio.Web.Domain.Models.Resources.Order.Customer>>)((MudBlazor.CellContext<DalleRio.Web.Domain.Models.Resources.Order.Customer> context) => (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) =>
            {
                // The three parts are joined with ", " and then trimmed. Trim runs first to remove
                // the outer whitespace, which lets Trim(',') reach the commas at the ends. For
                // Street "Main St 1", ZipCode "12345" and an empty City, the text "Main St 1,
                // 12345, " becomes "Main St 1, 12345," and then "Main St 1, 12345". In the reverse
                // order the trailing space would shield the comma from Trim(',').
                __builder3.AddContent(130, $"{context.Item.Street}, {context.Item.ZipCode}, {context.Item.City}".Trim().Trim(','));
            })));
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(131, "\n        ");
            __builder2.OpenComponent<MudBlazor.TemplateColumn<DalleRio.Web.Domain.Models.Resources.Order.Customer>>(132);
            __builder2.AddAttribute(133, "Field", "LastOrderAt");
            __builder2.AddAttribute(134, "Title", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["DalleRio.Web.Client.Pages.Customer.Customers.LastOrderDate"]));
            // Sorting uses the LastOrderAt value itself, so rows are compared as points in time,
            // not as text.
            __builder2.AddAttribute(135, "SortBy", new System.Func<DalleRio.Web.Domain.Models.Resources.Order.Customer, System.Object>((DalleRio.Web.Domain.Models.Resources.Order.Customer x) => x.LastOrderAt));
            __builder2.AddAttribute(136, "HeaderTemplate", (Microsoft.AspNetCore.Components.RenderFragment<MudBlazor.HeaderContext<DalleRio.Web.Domain.Models.Resources.Order.Customer>>)((MudBlazor.HeaderContext<DalleRio.Web.Domain.Models.Resources.Order.Customer> context) => (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) =>
            {
                __builder3.OpenComponent<MudBlazor.MudTooltip>(137);
                __builder3.AddAttribute(138, "Text", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["DalleRio.Web.Client.Pages.Customer.Customers.Tooltip.LastOrderDate"]));
                __builder3.AddAttribute(139, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) =>
                {
                    __builder4.AddContent(140, (object)L["DalleRio.Web.Client.Pages.Customer.Customers.LastOrderDate"]);
                }));
                __builder3.CloseComponent();
            })));
            __builder2.AddAttribute(141, "CellTemplate", (Microsoft.AspNetCore.Components.RenderFragment<MudBlazor.CellContext<DalleRio.Web.Domain.Models.Resources.Order.Customer>>)((MudBlazor.CellContext<DalleRio.Web.Domain.Models.Resources.Order.Customer> context) => (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) =>
            {
                // Date and time are formatted separately, each with StoreCultureInfo and
                // StoreTimeZone, and joined by a single space. The cell therefore shows the
                // store's short date followed by its short time. This conversion is for display
                // only and does not affect sort order.
                __builder3.AddContent(142, CultureInfoExtensions.ShortDate(context.Item.LastOrderAt, StoreCultureInfo, StoreTimeZone));
                __builder3.AddContent(143, " ");
                __builder3.AddContent(144, CultureInfoExtensions.ShortTime(context.Item.LastOrderAt, StoreCultureInfo, StoreTimeZone));
            })));
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(145, "\n        ");
            __builder2.OpenComponent<MudBlazor.TemplateColumn<DalleRio.Web.Domain.Models.Resources.Order.Customer>>(146);
            __builder2.AddAttribute(147, "Field", "LastOrderSalesChannelId");
            __builder2.AddAttribute(148, "Title", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["DalleRio.Web.Client.Pages.Customer.Customers.LastOrderSalesChannel"]));
            // Sorting is off and no SortBy is given, because the cell shows an image rather than
            // comparable text.
            __builder2.AddAttribute(149, "Sortable", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Boolean>>(false));
            __builder2.AddAttribute(150, "HeaderTemplate", (Microsoft.AspNetCore.Components.RenderFragment<MudBlazor.HeaderContext<DalleRio.Web.Domain.Models.Resources.Order.Customer>>)((MudBlazor.HeaderContext<DalleRio.Web.Domain.Models.Resources.Order.Customer> context) => (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) =>
            {
                __builder3.OpenComponent<MudBlazor.MudTooltip>(151);
                __builder3.AddAttribute(152, "Text", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["DalleRio.Web.Client.Pages.Customer.Customers.Tooltip.LastOrderSalesChannel"]));
                __builder3.AddAttribute(153, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) =>
                {
                    __builder4.AddContent(154, (object)L["DalleRio.Web.Client.Pages.Customer.Customers.LastOrderSalesChannel"]);
                }));
                __builder3.CloseComponent();
            })));
            __builder2.AddAttribute(155, "CellTemplate", (Microsoft.AspNetCore.Components.RenderFragment<MudBlazor.CellContext<DalleRio.Web.Domain.Models.Resources.Order.Customer>>)((MudBlazor.CellContext<DalleRio.Web.Domain.Models.Resources.Order.Customer> context) => (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) =>
            {
                // The icon is drawn only when IsNotNullOrEmpty holds for the nullable id. The
                // .Value reads below run only inside this branch. When the check fails, the cell
                // renders nothing.
                if (GuidExtensions.IsNotNullOrEmpty(context.Item.LastOrderSalesChannelId))
                {
                    __builder3.OpenComponent<MudBlazor.MudTooltip>(156);
                    // SalesChannelName is called three times per rendered cell with the same id:
                    // once for the tooltip text, once for the image path and once for the alt
                    // text.
                    __builder3.AddAttribute(157, "Text", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(SalesChannelName(context.Item.LastOrderSalesChannelId.Value)));
                    __builder3.AddAttribute(158, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) =>
                    {
                        __builder4.OpenComponent<MudBlazor.MudImage>(159);
                        // The channel name is lowercased and passed to ProviderIcons together with
                        // "png" to build the image source. For example, a channel named "Web" is
                        // looked up as "web".
                        __builder4.AddAttribute(160, "Src", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(BunnyCDNPublicPaths.ProviderIcons(SalesChannelName(context.Item.LastOrderSalesChannelId.Value).ToLower(), "png")));
                        __builder4.AddAttribute(161, "Alt", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(SalesChannelName(context.Item.LastOrderSalesChannelId.Value)));
                        // A fixed 40 by 40 size keeps every icon cell the same size, whatever the
                        // size of the source image.
                        __builder4.AddAttribute(162, "Width", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Int32>>(40));
                        __builder4.AddAttribute(163, "Height", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Int32>>(40));
                        __builder4.CloseComponent();
                    }));
                    __builder3.CloseComponent();
                }
            })));
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(164, "\n        ");
            // The action column has no Field and sorting is off. Its header is plain text with no
            // tooltip.
            __builder2.OpenComponent<MudBlazor.TemplateColumn<DalleRio.Web.Domain.Models.Resources.Order.Customer>>(165);
            __builder2.AddAttribute(166, "Title", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["Action"]));
            __builder2.AddAttribute(167, "Sortable", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Boolean>>(false));
            __builder2.AddAttribute(168, "HeaderTemplate", (Microsoft.AspNetCore.Components.RenderFragment<MudBlazor.HeaderContext<DalleRio.Web.Domain.Models.Resources.Order.Customer>>)((MudBlazor.HeaderContext<DalleRio.Web.Domain.Models.Resources.Order.Customer> context) => (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) =>
            {
                __builder3.AddContent(169, (object)L["Action"]);
            })));
            __builder2.AddAttribute(170, "CellTemplate", (Microsoft.AspNetCore.Components.RenderFragment<MudBlazor.CellContext<DalleRio.Web.Domain.Models.Resources.Order.Customer>>)((MudBlazor.CellContext<DalleRio.Web.Domain.Models.Resources.Order.Customer> context) => (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) =>
            {
                // Each row gets a horizontal stack holding one outlined button group made of the
                // Display button and a dropdown menu. With OverrideStyles false, each child keeps
                // its own Variant and Color instead of the group's.
                __builder3.OpenComponent<MudBlazor.MudStack>(171);
                __builder3.AddAttribute(172, "Row", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
                __builder3.AddAttribute(173, "Spacing", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(2));
                __builder3.AddAttribute(174, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder4) =>
                {
                    __builder4.OpenComponent<MudBlazor.MudButtonGroup>(175);
                    __builder4.AddAttribute(176, "OverrideStyles", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(false));
                    __builder4.AddAttribute(177, "Variant", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Variant>(MudBlazor.Variant.Outlined));
                    __builder4.AddAttribute(178, "DisableElevation", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
                    __builder4.AddAttribute(179, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder5) =>
                    {
                        __builder5.OpenComponent<MudBlazor.MudButton>(180);
                        // IsButtonProcess is a single flag read by every row. While it is true,
                        // every row's Display button is disabled and shows a spinner, not only the
                        // row that was clicked.
                        __builder5.AddAttribute(181, "Disabled", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(IsButtonProcess));
                        __builder5.AddAttribute(182, "Variant", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Variant>(MudBlazor.Variant.Filled));
                        __builder5.AddAttribute(183, "Color", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Color>(MudBlazor.Color.Primary));
                        __builder5.AddAttribute(184, "Style", "width: 135px;");
                        // The lambda captures context.Item, so each row's button passes its own
                        // customer to ViewCustomer. The callback's receiver is this component, so
                        // the page re-renders after the handler runs.
                        __builder5.AddAttribute(185, "OnClick", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<Microsoft.AspNetCore.Components.Web.MouseEventArgs>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>((object)this, () => ViewCustomer(context.Item))));
                        __builder5.AddAttribute(186, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder6) =>
                        {
                            // While IsButtonProcess is true, the button shows a small
                            // indeterminate spinner; otherwise it shows the Display text. The
                            // fixed 135px width keeps the button the same size in both states.
                            if (IsButtonProcess)
                            {
                                __builder6.OpenComponent<MudBlazor.MudProgressCircular>(187);
                                __builder6.AddAttribute(188, "Class", "ms-n1");
                                __builder6.AddAttribute(189, "Size", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Size>(MudBlazor.Size.Small));
                                __builder6.AddAttribute(190, "Indeterminate", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                                __builder6.CloseComponent();
                            }
                            else
                            {
                                __builder6.AddContent(191, (object)L["Display"]);
                            }
                        }));
                        __builder5.CloseComponent();
                        __builder5.AddMarkupContent(192, "\n                        ");
                        // The menu opens from an outlined icon button. Its items are rebuilt every
                        // time the row renders, so the status item always follows the current
                        // value of context.Item.Active.
                        __builder5.OpenComponent<MudBlazor.MudMenu>(193);
                        __builder5.AddAttribute(194, "Variant", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Variant>(MudBlazor.Variant.Outlined));
                        __builder5.AddAttribute(195, "Icon", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>("<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M7 10l5 5 5-5z\"/>"));
                        __builder5.AddAttribute(196, "Color", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Color>(MudBlazor.Color.Default));
                        __builder5.AddAttribute(197, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder6) =>
                        {
                            // The copy-last-order item is always disabled and has no click
                            // handler, so it is shown but can never be chosen.
                            __builder6.OpenComponent<MudBlazor.MudMenuItem>(198);
                            __builder6.AddAttribute(199, "Disabled", true);
                            __builder6.AddAttribute(200, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder7) =>
                            {
                                // This icon is given the class string "fa fa-copy" instead of SVG
                                // markup like the other icons, so it appears only if a stylesheet
                                // defining those classes is loaded on the page.
                                __builder7.OpenComponent<MudBlazor.MudIcon>(201);
                                __builder7.AddAttribute(202, "Icon", "fa fa-copy");
                                __builder7.CloseComponent();
                                __builder7.AddContent(203, (object)L["DalleRio.Web.Client.Pages.Customer.Customers.CopyLastOrder"]);
                            }));
                            __builder6.CloseComponent();
                            // Exactly one status item is shown, chosen by the customer's Active
                            // flag when the row renders. Active customers get the item that calls
                            // SetInActive, and inactive customers get the one that calls
                            // SetActive. After either handler runs, the menu switches items only
                            // once the row re-renders with the updated Active value.
                            if (context.Item.Active)
                            {
                                __builder6.OpenComponent<MudBlazor.MudMenuItem>(204);
                                // The discard parameter drops the mouse event, so SetInActive
                                // receives only the customer captured for this row.
                                __builder6.AddAttribute(205, "OnClick", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<MouseEventArgs>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<MouseEventArgs>((object)this, _ => SetInActive(context.Item))));
                                __builder6.AddAttribute(206, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder7) =>
                                {
                                    __builder7.OpenComponent<MudBlazor.MudIcon>(207);
                                    __builder7.AddAttribute(208, "Icon", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>("<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M18 8h-1V6c0-2.76-2.24-5-5-5S7 3.24 7 6v2H6c-1.1 0-2 .9-2 2v10c0 1.1.9 2 2 2h12c1.1 0 2-.9 2-2V10c0-1.1-.9-2-2-2zm-6 9c-1.1 0-2-.9-2-2s.9-2 2-2 2 .9 2 2-.9 2-2 2zm3.1-9H8.9V6c0-1.71 1.39-3.1 3.1-3.1 1.71 0 3.1 1.39 3.1 3.1v2z\"/>"));
                                    // The item that calls SetInActive is drawn in Error color, and
                                    // the one that calls SetActive in Success color, so the two
                                    // choices look different in the menu.
                                    __builder7.AddAttribute(209, "Color", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Color>(MudBlazor.Color.Error));
                                    __builder7.AddAttribute(210, "Size", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Size>(MudBlazor.Size.Medium));
                                    __builder7.CloseComponent();
                                    __builder7.AddContent(211, (object)L["DalleRio.Web.Client.Pages.Customer.Customers.MarkAsInactive"]);
                                }));
                                __builder6.CloseComponent();
                            }
                            else
                            {
                                __builder6.OpenComponent<MudBlazor.MudMenuItem>(212);
                                // As in the other branch, the discard drops the mouse event and
                                // SetActive receives only this row's captured customer.
                                __builder6.AddAttribute(213, "OnClick", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<MouseEventArgs>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<MouseEventArgs>((object)this, _ => SetActive(context.Item))));
                                __builder6.AddAttribute(214, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder7) =>
                                {
                                    __builder7.OpenComponent<MudBlazor.MudIcon>(215);
                                    __builder7.AddAttribute(216, "Icon", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>("<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M12 2C6.48 2 2 6.48 2 12s4.48 10 10 10 10-4.48 10-10S17.52 2 12 2zm-2 15-5-5 1.41-1.41L10 14.17l7.59-7.59L19 8l-9 9z\"/>"));
                                    __builder7.AddAttribute(217, "Color", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Color>(MudBlazor.Color.Success));
                                    __builder7.AddAttribute(218, "Size", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Size>(MudBlazor.Size.Medium));
                                    __builder7.CloseComponent();
                                    __builder7.AddContent(219, (object)L["DalleRio.Web.Client.Pages.Customer.Customers.MarkAsActive"]);
                                }));
                                __builder6.CloseComponent();
                            }
                        }));
                        __builder5.CloseComponent();
                    }));
                    __builder4.CloseComponent();
                }));
                __builder3.CloseComponent();
            })));
            __builder2.CloseComponent();
        }));
        __builder.AddAttribute(220, "PagerContent", (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder2) =>
        {
            // The pager is typed to Customer like the grid it pages. Only its rows-per-page label
            // is set, using the RowsPerPage key.
            __builder2.OpenComponent<MudBlazor.MudDataGridPager<DalleRio.Web.Domain.Models.Resources.Order.Customer>>(221);
            __builder2.AddAttribute(222, "RowsPerPageString", (object)Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["DalleRio.Web.MudBlazor.Components.RowsPerPage"]));
            __builder2.CloseComponent();
        }));
        // Closing this frame ends the single top-level grid component. Every attribute and
        // fragment above belongs to it.
        __builder.CloseComponent();
    }
}
