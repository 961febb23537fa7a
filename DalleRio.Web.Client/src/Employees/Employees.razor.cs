/*
 * Builds the employee list screen as one render tree: a MudBlazor data grid whose rows, loading
 * flag, quick filter and sort keys all come from members of EmployeesBase, with a toolbar of
 * filter, wallet, shift, add and search controls above the rows and an action column on each row.
 * Data flows into the grid at render time. It flows back out through the two-way bindings that
 * assign IsCheckedActiveButton, SelectedEmployeeTypes and SearchTerm, and through click callbacks
 * such as ClockEvent, Activate, Deactivate, ShowWalletModal and ShowShiftManagementModal. Each
 * render fragment reruns its conditions when it is rendered, so permission checks, the
 * store-terminating flag and each row's shift and balance state are read fresh then. Components
 * must be opened and closed in strict nesting order, with each component's attributes added
 * between its Open and Close calls.
 */
using DalleRio.Application.Client;
using DalleRio.Application.Localization;
using DalleRio.Application.Logging;
using MudBlazor;
using DalleRio.Application.Authorization.Roles;
using DalleRio.Web.Domain.Models.Views;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using DalleRio.Web.Components;
using DalleRio.Application.Client.Components.Buttons;
using DalleRio.Application.Options;
using DalleRio.Application.Authorization.Claims;

namespace DalleRio.Web.Client.Pages.Employees;

/// <summary>
/// Staff list page. Renders one data grid whose rows come from FilteredEmployees and whose toolbar
/// controls edit the filter state, the search term and the dialogs held by EmployeesBase.
/// </summary>
[Route("/employees")]
public class Employees : EmployeesBase
{
    /// <summary>
    /// The sequence numbers passed to the builder calls must stay fixed and unique per call site.
    /// Blazor diffs on them, so renumbering or reusing one makes the renderer rebuild or mismatch
    /// parts of the tree.
    /// </summary>
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        #region MudDataGrid<StoreEmployeeListViewModel>
        // Opens the grid with its row type fixed to StoreEmployeeListViewModel. Every
        // TemplateColumn, HeaderContext and CellContext below repeats the same type argument, so
        // changing the row type means changing all of them together or the code stops compiling.
        // This component stays open until the final CloseComponent of the method. Items, the
        // toolbar, the empty-state content and the columns are all added in between as its
        // parameters.
        __builder.OpenComponent<MudBlazor.MudDataGrid<DalleRio.Web.Domain.Models.Views.StoreEmployeeListViewModel>>(0);
        // The grid shows FilteredEmployees, not the full list. The toggle, the role select and the
        // search box narrow the rows only through the properties they bind, and those properties
        // feed that collection.
        __builder.AddAttribute(1, "Items", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Collections.Generic.IEnumerable<DalleRio.Web.Domain.Models.Views.StoreEmployeeListViewModel>>(FilteredEmployees));
        // IsLoading is handed to the grid on each render as its Loading flag. Flipping it in the
        // base class has a visible effect only once this page renders again and passes the new
        // value down.
        __builder.AddAttribute(2, "Loading", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(IsLoading));
        // The height subtracts 88px from the content height so the grid fits under the page
        // chrome, with the toolbar and header inside it.
        __builder.AddAttribute(3, "Height", "calc(var(--mud-content-height) - 88px)");
        // Breakpoint.Sm sets the screen width at which MudDataGrid switches its rows to a stacked
        // small-screen layout. Changing it moves that switch point without affecting filtering or
        // sorting.
        __builder.AddAttribute(4, "Breakpoint", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Breakpoint>(Breakpoint.Sm));
        // QuickFilter is applied by the grid on top of FilteredEmployees. A row must pass both
        // checks to be shown.
        __builder.AddAttribute(5, "QuickFilter", QuickFilter);
        // Column options let the user open a per-column menu. Together with the grid-wide Hideable
        // setting further down, this menu is where columns can be hidden, which is why the action
        // column opts out of hiding on its own.
        __builder.AddAttribute(6, "ShowColumnOptions", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
        // A fixed header stays in place while rows scroll inside the bounded Height. This matters
        // here because virtualization scrolls rows within that viewport rather than growing the
        // page.
        __builder.AddAttribute(7, "FixedHeader", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
        __builder.AddAttribute(8, "Bordered", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
        // With virtualization on, only visible rows are rendered. The fixed Height keeps the
        // scroll viewport bounded; without it, every row would render.
        __builder.AddAttribute(9, "Virtualize", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
        // This is the grid-wide default for hiding columns. A column that passes its own Hideable
        // value, like the action column with false, overrides it for that column only.
        __builder.AddAttribute(10, "Hideable", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
        // Striped, Dense and Hover change only the row styling. None of them affects which rows
        // are shown or their order.
        __builder.AddAttribute(11, "Striped", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
        __builder.AddAttribute(12, "Dense", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
        __builder.AddAttribute(13, "Hover", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
        __builder.AddAttribute(14, "Sortable", "true");
        #region Fragment toolbar
        // The toolbar is a RenderFragment lambda that the grid invokes when it renders its
        // toolbar. The IsShowFilter, CanReset and permission checks inside it are therefore
        // re-evaluated on each such render, not captured once. Each nested fragment receives its
        // own builder (__builder2, __builder3 and so on), while the sequence numbers stay unique
        // across the whole method.
        __builder.AddAttribute(15, "ToolBarContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
            // MudGrid lays the toolbar items out as one flexible row. The spacer added later in
            // this fragment pushes every item after it toward the far end, away from the filter
            // controls.
            __builder2.OpenComponent<MudBlazor.MudGrid>(16);
            __builder2.AddAttribute(17, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {

                // The status toggle and the role select appear only while IsShowFilter is set.
                // Hiding them leaves their bound values unchanged, so any filtering they set up
                // stays in effect.
                if (IsShowFilter)
                {
                    // The status item uses d-flex align-center so the toggle button and its text
                    // label sit side by side and are vertically centred.
                    __builder3.OpenComponent<MudBlazor.MudItem>(18);
                    __builder3.AddAttribute(19, "Class", "d-flex align-center");
                    __builder3.AddAttribute(20, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        // The toggle icon button shows Icon with Color while not toggled, and
                        // ToggledIcon with ToggledColor while toggled. Its look therefore follows
                        // IsCheckedActiveButton, and so does the text label next to it.
                        __builder4.OpenComponent<MudBlazor.MudToggleIconButton>(21);
                        __builder4.AddAttribute(22, "Class", "p-4");
                        // The Replace calls change two number tokens in the path data, "1.650 "
                        // and "4.470l", into "1.65 " and "4.47l". If the literal path is edited,
                        // these replacements may no longer match and will silently do nothing.
                        __builder4.AddAttribute(23, "Icon", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>("<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M12 6c3.87 0 7 3.13 7 7 0 .84-.16 1.65-.43 2.4l1.52 1.52c.58-1.19.91-2.51.91-3.92 0-4.97-4.03-9-9-9-1.41 0-2.73.33-3.92.91L9.6 6.43C10.35 6.16 11.16 6 12 6zm10-.28l-4.6-3.86-1.29 1.53 4.6 3.86L22 5.72zM2.92 2.29L1.650 3.57 2.98 4.9l-1.11.93 1.42 1.42 1.11-.94.8.8C3.83 8.69 3 10.75 3 13c0 4.97 4.02 9 9 9 2.25 0 4.31-.83 5.89-2.2l2.2 2.2 1.27-1.27L3.89 3.27l-.97-.98zm13.55 16.1C15.26 19.39 13.7 20 12 20c-3.87 0-7-3.13-7-7 0-1.7.61-3.26 1.61-4.470l9.86 9.86zM8.02 3.28L6.6 1.86l-.86.71 1.42 1.42.86-.71z\"/>".Replace("1.650 ", "1.65 ").Replace("4.470l", "4.47l")));
                        __builder4.AddAttribute(24, "Color", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Color>(Color.Success));
                        __builder4.AddAttribute(25, "ToggledIcon", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>("<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M22 5.72l-4.6-3.86-1.29 1.53 4.6 3.86L22 5.72zM7.88 3.39L6.6 1.86 2 5.71l1.29 1.53 4.59-3.85zM12 4c-4.97 0-9 4.03-9 9s4.02 9 9 9c4.97 0 9-4.03 9-9s-4.03-9-9-9zm0 16c-3.87 0-7-3.13-7-7s3.13-7 7-7 7 3.13 7 7-3.13 7-7 7zm-1.46-5.47L8.41 12.4l-1.06 1.06 3.18 3.18 6-6-1.06-1.06-4.93 4.95z\"/>"));
                        __builder4.AddAttribute(26, "ToggledColor", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Color>(Color.Info));
                        // Toggled reads IsCheckedActiveButton on each render. Paired with the
                        // ToggledChanged callback that follows, this forms the two-way binding for
                        // the active-status filter.
                        __builder4.AddAttribute(27, "Toggled", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(IsCheckedActiveButton));
                        // Two-way binding. When the toggle changes, IsCheckedActiveButton is
                        // assigned, and the label below switches between the Active and InActive
                        // texts on the next render.
                        __builder4.AddAttribute(28, "ToggledChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.Boolean>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback<System.Boolean>(this, __value => IsCheckedActiveButton = __value, IsCheckedActiveButton)));
                        __builder4.CloseComponent();
                        // This whitespace text node is the space between the button and the label.
                        // In HTML it collapses to a single gap between the two inline pieces.
                        __builder4.AddMarkupContent(29, "\n                    ");
                        __builder4.OpenElement(30, "span");
                        // The attribute is added by name with no value. In Blazor's CSS isolation
                        // scheme, attributes of this b- form tie the element to the page's scoped
                        // styles, so style rules written for this span match it only while the
                        // attribute is present.
                        __builder4.AddAttribute(31, "b-b98rwkkorl");
                        // The label follows the toggle state. When IsCheckedActiveButton is true
                        // it shows the text L gives for "Active", and when false the text for
                        // "InActive". The keys must match the resource entries exactly, including
                        // that capitalisation.
                        __builder4.AddContent(32, IsCheckedActiveButton ? L["Active"] :  L["InActive"]);
                        __builder4.CloseElement();
                    }));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(33, "\n                ");
                    // The role select sits inside the same IsShowFilter block as the status
                    // toggle. Both controls therefore appear and disappear together.
                    __builder3.OpenComponent<MudBlazor.MudItem>(34);
                    __builder3.AddAttribute(35, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        // The select is typed to ApplicationRoleTypes. With multi-selection on, it
                        // works on a set of roles through SelectedValues rather than on a single
                        // Value.
                        __builder4.OpenComponent<MudBlazor.MudSelect<ApplicationRoleTypes>>(36);
                        __builder4.AddAttribute(37, "Label", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["DalleRio.Web.Client.Pages.Employees.Common.EmployeeType"].Value));
                        __builder4.AddAttribute(38, "Variant", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Variant>(Variant.Text));
                        __builder4.AddAttribute(39, "Margin", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Margin>(Margin.Dense));
                        // MultiSelection allows several roles at once. SelectAll adds an entry
                        // that picks every offered option in one step, so choosing it passes all
                        // of EmployeeTypes to the SelectedValuesChanged callback below.
                        __builder4.AddAttribute(40, "MultiSelection", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
                        __builder4.AddAttribute(41, "SelectAll", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
                        __builder4.AddAttribute(42, "Dense", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
                        // Role names are looked up through the localizer using the enum's fully
                        // qualified name as the key. A role with no resource entry shows the key
                        // itself.
                        __builder4.AddAttribute(43, "ToStringFunc", (System.Func<DalleRio.Application.Authorization.Roles.ApplicationRoleTypes, System.String>)((DalleRio.Application.Authorization.Roles.ApplicationRoleTypes i) => L[EnumExtensions.GetFullyQualifiedName(i)].Value));
                        // The select shows whatever SelectedEmployeeTypes holds at render time.
                        // Assigning that property from code therefore also updates the displayed
                        // selection on the next render.
                        __builder4.AddAttribute(44, "SelectedValues", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Collections.Generic.IEnumerable<DalleRio.Application.Authorization.Roles.ApplicationRoleTypes>>(SelectedEmployeeTypes));
                        // Selected roles are written back to SelectedEmployeeTypes as an
                        // enumerable. Select-all and an empty selection both reach this setter.
                        __builder4.AddAttribute(45, "SelectedValuesChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.Collections.Generic.IEnumerable<DalleRio.Application.Authorization.Roles.ApplicationRoleTypes>>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback<System.Collections.Generic.IEnumerable<DalleRio.Application.Authorization.Roles.ApplicationRoleTypes>>(this, __value => SelectedEmployeeTypes = __value, SelectedEmployeeTypes)));
                        // The child content supplies the option list. The select can offer only
                        // the roles produced by the loop inside it.
                        __builder4.AddAttribute(46, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            // Offers one option per entry in EmployeeTypes, with the same
                            // localized label as ToStringFunc, so the chip text and the list text
                            // match.
                            foreach (var item in EmployeeTypes) {
                                // Every option uses sequence number 47 because they all come from
                                // one loop site, which Blazor expects. No key is set, so the diff
                                // matches options by position. If EmployeeTypes is reordered
                                // between renders, existing items are updated in place rather than
                                // moved.
                                __builder5.OpenComponent<MudBlazor.MudSelectItem<DalleRio.Application.Authorization.Roles.ApplicationRoleTypes>>(47);
                                __builder5.AddAttribute(48, "Value", item);
                                __builder5.AddAttribute(49, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                    // The option label uses the same fully qualified enum name
                                    // lookup as ToStringFunc and the role column's cells. A given
                                    // role reads the same in the select, in its selected text and
                                    // in the grid.
                                    __builder6.AddContent(50, L[EnumExtensions.GetFullyQualifiedName(item)].Value);
                                }));
                                __builder5.CloseComponent();
                            }
                        }));
                        __builder4.CloseComponent();
                    }));
                    // This closes the role select's item and ends the IsShowFilter block.
                    // Everything after it renders whether or not the filters are shown.
                    __builder3.CloseComponent();
                }
                // MudSpacer fills the free width of the toolbar row. The filter button, wallet,
                // shifts, add and search items that follow are pushed to the opposite side from
                // the filter controls.
                __builder3.OpenComponent<MudBlazor.MudSpacer>(51);
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(52, "\n            ");
                // This item holds the filter button. Only one of its two branches renders per
                // pass, depending on CanReset at that moment.
                __builder3.OpenComponent<MudBlazor.MudItem>(53);
                __builder3.AddAttribute(54, "Class", "d-flex align-center");
                __builder3.AddAttribute(55, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {

                    // Both branches render a filter button that calls ShowFilterStatus. CanReset
                    // changes only its look, from outlined secondary to filled primary. The early
                    // return stops the second button from also rendering.
                    if (CanReset)
                    {
                        // This is the filled primary variant, chosen while CanReset is true, which
                        // makes the button stand out when a filter state can be reset.
                        __builder4.OpenComponent<MudBlazor.MudButton>(56);
                        // Both branches pass the same ShowFilterStatus method group as the click
                        // handler. Clicking behaves the same whichever look is shown, and only the
                        // styling tells the two states apart.
                        __builder4.AddAttribute(57, "OnClick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, ShowFilterStatus));
                        __builder4.AddAttribute(58, "Variant", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Variant>(Variant.Filled));
                        __builder4.AddAttribute(59, "Color", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Color>(Color.Primary));
                        __builder4.AddAttribute(60, "Size", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Size>(Size.Small));
                        // This StartIcon is a pair of CSS class names rather than an SVG path
                        // string. MudBlazor renders such a value as a font icon, so it shows only
                        // where the matching icon font classes are styled on the page.
                        __builder4.AddAttribute(61, "StartIcon", "fa-solid fa-filter");
                        __builder4.AddAttribute(62, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            // The button text comes from L under the key "Filter". The outlined
                            // variant below uses the same key, so both states share one label.
                            __builder5.AddContent(63, L["Filter"].Value);
                        }));
                        __builder4.CloseComponent();
                        // Returning inside the fragment ends this item's content. Without it, a
                        // filled button and an outlined button would both show.
                        return;
                    }

                    // This is the outlined secondary variant, reached only when CanReset is false
                    // because the filled branch returns before this point.
                    __builder4.OpenComponent<MudBlazor.MudButton>(64);
                    __builder4.AddAttribute(65, "OnClick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, ShowFilterStatus));
                    __builder4.AddAttribute(66, "Variant", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Variant>(Variant.Outlined));
                    __builder4.AddAttribute(67, "Color", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Color>(Color.Secondary));
                    __builder4.AddAttribute(68, "Size", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Size>(Size.Small));
                    __builder4.AddAttribute(69, "StartIcon", "fa-solid fa-filter");
                    __builder4.AddAttribute(70, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                        __builder5.AddContent(71, L["Filter"].Value);
                    }));
                    __builder4.CloseComponent();
                }));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(72, "\n            ");
                __builder3.OpenComponent<MudBlazor.MudItem>(73);
                __builder3.AddAttribute(74, "Class", "d-flex align-center");
                // This item holds the wallet button. Its permission check comes first, so a user
                // without wallet rights never reaches the enabled button built after it.
                __builder3.AddAttribute(75, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                    // Without wallet permission, the button is rendered disabled inside a "not
                    // authorized" tooltip instead of being hidden. The return keeps the active
                    // version from rendering too.
                    if (!IsEnabledEmployeeWallet()) {
                    // The tooltip wraps the disabled wallet button so that hovering it shows the
                    // not-authorized text instead of leaving a silent inactive control.
                    __builder4.OpenComponent<MudBlazor.MudTooltip>(76);
                        __builder4.AddAttribute(77, "Text", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["DalleRio.Common.Text.NotAuthorized"].Value));
                        __builder4.AddAttribute(78, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                                __builder5.OpenComponent<MudBlazor.MudButton>(79);
                                __builder5.AddAttribute(80, "Variant", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Variant>(Variant.Outlined));
                                __builder5.AddAttribute(81, "Color", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Color>(Color.Secondary));
                                __builder5.AddAttribute(82, "Size", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Size>(Size.Small));
                                // This SVG icon string is repeated word for word in the enabled
                                // wallet button below. Editing one copy without the other makes
                                // the disabled and enabled buttons look different.
                                __builder5.AddAttribute(83, "StartIcon", "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M21 18v1c0 1.1-.9 2-2 2H5c-1.11 0-2-.9-2-2V5c0-1.1.89-2 2-2h14c1.1 0 2 .9 2 2v1h-9c-1.11 0-2 .9-2 2v8c0 1.1.89 2 2 2h9zm-9-2h10V8H12v8zm4-2.5c-.83 0-1.5-.67-1.5-1.5s.67-1.5 1.5-1.5 1.5.67 1.5 1.5-.67 1.5-1.5 1.5z\"/>");
                                // Disabled is fixed to true, and this branch attaches no OnClick
                                // at all. Without wallet permission, no path from this button
                                // reaches ShowWalletModal.
                                __builder5.AddAttribute(84, "Disabled", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
                                __builder5.AddAttribute(85, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                    __builder6.AddContent(86, L["DalleRio.Web.Client.Pages.Employees.Employees.Wallets"].Value);
                                }));
                                __builder5.CloseComponent();
                        }));
                    __builder4.CloseComponent();
                        return;
                    }

                    // This is the enabled wallet button for users who pass
                    // IsEnabledEmployeeWallet. It can still be disabled by the store-terminating
                    // flag set further down.
                    __builder4.OpenComponent<MudBlazor.MudButton>(87);
                    __builder4.AddAttribute(88, "Variant", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Variant>(Variant.Outlined));
                    __builder4.AddAttribute(89, "Color", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Color>(Color.Secondary));
                    __builder4.AddAttribute(90, "Size", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Size>(Size.Small));
                    __builder4.AddAttribute(91, "StartIcon", "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M21 18v1c0 1.1-.9 2-2 2H5c-1.11 0-2-.9-2-2V5c0-1.1.89-2 2-2h14c1.1 0 2 .9 2 2v1h-9c-1.11 0-2 .9-2 2v8c0 1.1.89 2 2 2h9zm-9-2h10V8H12v8zm4-2.5c-.83 0-1.5-.67-1.5-1.5s.67-1.5 1.5-1.5 1.5.67 1.5 1.5-.67 1.5-1.5 1.5z\"/>");
                    // Guid.Empty opens the wallet dialog with no employee selected. The row menu
                    // passes the row's Id instead.
                    __builder4.AddAttribute(92, "OnClick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, _ => ShowWalletModal(System.Guid.Empty)));
                    // A store that is terminating disables wallets, shifts and add-employee, even
                    // for users who are allowed to use them.
                    __builder4.AddAttribute(93, "Disabled", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(IsStoreOnTerminating));
                    // The label uses the same key as the disabled wallet button, so the text is
                    // identical in both permission states.
                    __builder4.AddAttribute(94, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                        __builder5.AddContent(95, L["DalleRio.Web.Client.Pages.Employees.Employees.Wallets"].Value);
                    }));
                    __builder4.CloseComponent();
                }));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(96, "\n            ");
                __builder3.OpenComponent<MudBlazor.MudItem>(97);
                __builder3.AddAttribute(98, "Class", "d-flex align-center");
                __builder3.AddAttribute(99, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                    // Unlike the wallet and add buttons, the shifts button has no permission
                    // branch. IsStoreOnTerminating is the only thing in this page that disables
                    // it.
                    __builder4.OpenComponent<MudBlazor.MudButton>(100);
                    __builder4.AddAttribute(101, "Variant", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Variant>(Variant.Outlined));
                    __builder4.AddAttribute(102, "Color", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Color>(Color.Secondary));
                    __builder4.AddAttribute(103, "Size", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Size>(Size.Small));
                    __builder4.AddAttribute(104, "StartIcon", "fa-regular fa-clock");
                    // Guid.Empty opens shift management for the whole store. The row action passes
                    // a single employee's Id.
                    __builder4.AddAttribute(105, "OnClick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, _ => ShowShiftManagementModal(System.Guid.Empty)));
                    // While IsStoreOnTerminating is true, the button renders disabled and its
                    // ShowShiftManagementModal click cannot fire.
                    __builder4.AddAttribute(106, "Disabled", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(IsStoreOnTerminating));
                    __builder4.AddAttribute(107, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                        // The label key here is also used by the Shifts entry in each row's menu,
                        // so toolbar and row read alike.
                        __builder5.AddContent(108, L["DalleRio.Web.Client.Pages.Employees.Employees.Shifts"].Value);
                    }));
                    __builder4.CloseComponent();
                }));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(109, "\n            ");
                __builder3.OpenComponent<MudBlazor.MudItem>(110);
                __builder3.AddAttribute(111, "Class", "d-flex align-center");
                // This item holds the add-employee button, guarded the same way as the wallet
                // button, only by IsEnabledEmployeeEdit instead.
                __builder3.AddAttribute(112, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                    // Same pattern as the wallet button: a user without edit permission sees a
                    // disabled Add button with a tooltip. The return prevents a second button.
                    if (!IsEnabledEmployeeEdit()) {
                    // The tooltip around the disabled Add button shows the shared not-authorized
                    // text, the same key the wallet tooltip uses.
                    __builder4.OpenComponent<MudBlazor.MudTooltip>(113);
                        __builder4.AddAttribute(114, "Text", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["DalleRio.Common.Text.NotAuthorized"].Value));
                        __builder4.AddAttribute(115, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                                __builder5.OpenComponent<MudBlazor.MudButton>(116);
                                __builder5.AddAttribute(117, "Variant", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Variant>(Variant.Filled));
                                __builder5.AddAttribute(118, "Color", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Color>(Color.Success));
                                __builder5.AddAttribute(119, "Size", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Size>(Size.Small));
                                // This icon string is duplicated in the enabled Add button below
                                // and must be kept in step with it for the two states to match.
                                __builder5.AddAttribute(120, "StartIcon", "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M19 13h-6v6h-2v-6H5v-2h6V5h2v6h6v2z\"/>");
                                // The button is permanently disabled and has no click handler, so
                                // a user without edit permission cannot start AddEmployee from
                                // here.
                                __builder5.AddAttribute(121, "Disabled", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
                                __builder5.AddAttribute(122, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                    __builder6.AddContent(123, L["DalleRio.Web.Client.Pages.Employees.Employees.AddEmployee"].Value);
                                }));
                                __builder5.CloseComponent();
                        }));
                    __builder4.CloseComponent();
                        return;
                    }

                    // This is the enabled Add button. Its filled success style sets it apart from
                    // the outlined secondary wallet and shifts buttons beside it.
                    __builder4.OpenComponent<MudBlazor.MudButton>(124);
                    __builder4.AddAttribute(125, "Variant", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Variant>(Variant.Filled));
                    __builder4.AddAttribute(126, "Color", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Color>(Color.Success));
                    __builder4.AddAttribute(127, "Size", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Size>(Size.Small));
                    __builder4.AddAttribute(128, "StartIcon", "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M19 13h-6v6h-2v-6H5v-2h6V5h2v6h6v2z\"/>");
                    // The lambda discards the mouse event arguments and calls AddEmployee with no
                    // parameters. Nothing about the click itself reaches the handler.
                    __builder4.AddAttribute(129, "OnClick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, _ => AddEmployee()));
                    // Even with edit permission, a terminating store keeps this button disabled.
                    __builder4.AddAttribute(130, "Disabled", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(IsStoreOnTerminating));
                    __builder4.AddAttribute(131, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                        __builder5.AddContent(132, L["DalleRio.Web.Client.Pages.Employees.Employees.AddEmployee"].Value);
                    }));
                    __builder4.CloseComponent();
                }));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(133, "\n            ");
                // The last toolbar item holds the search box, so it sits at the end of the row
                // after the action buttons.
                __builder3.OpenComponent<MudBlazor.MudItem>(134);
                __builder3.AddAttribute(135, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                    // The search box has a trailing search
                    // adornment, and its value is two-way bound to SearchTerm, which feeds the
                    // filtering.
                    __builder4.OpenComponent<MudBlazor.MudTextField<string>>(136);
                    // The inline style zeroes the top margin and adds a small right margin, and
                    // the mt-0 class also zeroes the top margin. This keeps the text field level
                    // with the buttons beside it.
                    __builder4.AddAttribute(137, "Style", "margin-top:0px;margin-right:7px;");
                    __builder4.AddAttribute(138, "Class", "mt-0");
                    __builder4.AddAttribute(139, "Placeholder", L["DalleRio.Web.Client.Pages.Employees.Employees.Filter"].Value);
                    // Immediate makes the field push its value on each keystroke rather than on
                    // blur. No debounce is set, so every key press assigns SearchTerm and triggers
                    // a new render of the grid.
                    __builder4.AddAttribute(140, "Immediate", true);
                    // The search icon is placed at the end of the field. No adornment click
                    // handler is given, so the icon only marks the field and does nothing when
                    // clicked.
                    __builder4.AddAttribute(141, "Adornment", Adornment.End);
                    __builder4.AddAttribute(142, "AdornmentIcon", "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M15.5 14h-.79l-.28-.27C15.41 12.59 16 11.11 16 9.5 16 5.91 13.09 3 9.5 3S3 5.91 3 9.5 5.91 16 9.5 16c1.61 0 3.09-.59 4.23-1.57l.27.28v.79l5 4.99L20.49 19l-4.99-5zm-6 0C7.01 14 5 11.99 5 9.5S7.01 5 9.5 5 14 7.01 14 9.5 11.99 14 9.5 14z\"/>");
                    __builder4.AddAttribute(143, "IconSize", Size.Small);
                    // Value reads SearchTerm each render. Paired with the ValueChanged callback
                    // below, the field stays in sync when SearchTerm is changed elsewhere, for
                    // example by a reset.
                    __builder4.AddAttribute(144, "Value", SearchTerm);
                    // ValueChanged assigns the typed text to SearchTerm. For example, typing "ab"
                    // sets SearchTerm to "a" and then to "ab", each step followed by a render of
                    // this page.
                    __builder4.AddAttribute(145, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback<System.String>(this, __value => SearchTerm = __value, SearchTerm)));
                    __builder4.CloseComponent();
                }));
                __builder3.CloseComponent();
            }));
            // This closes the MudGrid that holds all toolbar items, ending the toolbar fragment's
            // content.
            __builder2.CloseComponent();
        }));
        #endregion
        #region Fragment NoRecordsContent
        // Shown when FilteredEmployees, after QuickFilter, has no rows. For example, this happens
        // when the search text matches nobody.
        __builder.AddAttribute(146, "NoRecordsContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
            // The empty-state text uses mx-auto to centre itself horizontally and my-5 to add
            // vertical space inside the grid body.
            __builder2.OpenComponent<MudBlazor.MudText>(147);
            __builder2.AddAttribute(148, "Class", "mx-auto my-5");
            __builder2.AddAttribute(149, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                // The message text comes from L under the NoRecords key. It is the only content
                // shown when no rows remain.
                __builder3.AddContent(150, L["DalleRio.Web.Client.Pages.Employees.Employees.NoRecords"].Value);
            }));
            __builder2.CloseComponent();
        }));
        #endregion
        #region Fragment columns
        // Columns render left to right in the order they are added here: info, name, phone, role,
        // color, action. Moving a block changes the on-screen order.
        __builder.AddAttribute(151, "Columns", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
            // The info column turns sorting off because its cell shows icons built from two
            // separate checks, with no single value to order by.
            __builder2.OpenComponent<MudBlazor.TemplateColumn<DalleRio.Web.Domain.Models.Views.StoreEmployeeListViewModel>>(152);
            __builder2.AddAttribute(153, "Title", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["DalleRio.Web.Client.Pages.Employees.Employees.Info"].Value));
            __builder2.AddAttribute(154, "Sortable", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Boolean>>(false));
            // The header template replaces the default header text with a tooltip-wrapped label.
            // Title and the header content read the same key, so they match only while both use
            // it.
            __builder2.AddAttribute(155, "HeaderTemplate", (Microsoft.AspNetCore.Components.RenderFragment<MudBlazor.HeaderContext<DalleRio.Web.Domain.Models.Views.StoreEmployeeListViewModel>>)((context) => (__builder3) => {
                __builder3.OpenComponent<MudBlazor.MudTooltip>(156);
                __builder3.AddAttribute(157, "Text", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["DalleRio.Web.Client.Pages.Employees.Employees.Tooltip.Info"].Value));
                __builder3.AddAttribute(158, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                    __builder4.AddContent(159, L["DalleRio.Web.Client.Pages.Employees.Employees.Info"].Value);
                }));
                __builder3.CloseComponent();
            }));
            // The info cell can show up to two icons: a clock while the employee is on shift, and
            // a cash icon while a balance is open. With neither, the cell is empty.
            __builder2.AddAttribute(160, "CellTemplate", (Microsoft.AspNetCore.Components.RenderFragment<MudBlazor.CellContext<DalleRio.Web.Domain.Models.Views.StoreEmployeeListViewModel>>)((context) => (__builder3) => {

                // Both checks are computed once per cell render and reused by the two independent
                // if blocks below, so each row's state is read a single time here.
                var isOnShift = context.Item.IsOnShift();
                var hasOpenBalance = context.Item.HasOpenBalance();

                // The two blocks are independent. For example, an employee who is on shift and has
                // an open balance gets the clock image followed by the cash image, in that order.
                if (isOnShift)
                {
                    __builder3.OpenComponent<MudBlazor.MudTooltip>(161);
                    // The tooltip text comes from GetDateInfoEmployee for the row, so it is only
                    // built for employees on shift.
                    __builder3.AddAttribute(162, "Text", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(GetDateInfoEmployee(context.Item)));
                    __builder3.AddAttribute(163, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        // The clock image is fixed at 30 by 30. Its URL comes from SpecialIcons,
                        // which takes the name "clock@2x" and the extension "svg".
                        __builder4.OpenComponent<MudBlazor.MudImage>(164);
                        __builder4.AddAttribute(165, "Src", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(BunnyCDNPublicPaths.SpecialIcons("clock@2x", "svg")));
                        __builder4.AddAttribute(166, "Width", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Int32>>(30));
                        __builder4.AddAttribute(167, "Height", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Int32>>(30));
                        __builder4.CloseComponent();
                    }));
                    __builder3.CloseComponent();
                }
                // This check runs whether or not the clock block ran, so the balance marker can
                // appear on its own for an employee who is not on shift.
                if (hasOpenBalance)
                {
                    __builder3.OpenComponent<MudBlazor.MudTooltip>(168);
                    // The open balance is formatted as currency in the store's culture, not the
                    // browser's. The same amount can read differently per store.
                    __builder3.AddAttribute(169, "Text", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(CultureInfoExtensions.Currency(context.Item.GetOpenBalance(), StoreCultureInfo)));
                    __builder3.AddAttribute(170, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<MudBlazor.MudImage>(171);
                        // Payment type icon 0 is used as the cash marker. It follows the dark-mode
                        // flag read from MainLayoutBase at render time.
                        __builder4.AddAttribute(172, "Src", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(BunnyCDNPublicPaths.PaymentTypeIconsByNumeric(0, "png", DalleRio.Web.Client.Shared.MainLayoutBase.UseDarkMode)));
                        __builder4.AddAttribute(173, "Width", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Int32>>(30));
                        __builder4.AddAttribute(174, "Height", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Int32>>(30));
                        __builder4.CloseComponent();
                    }));
                    __builder3.CloseComponent();
                }
            }));
            // This closes the info column. Each TemplateColumn is opened and closed before the
            // next one starts.
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(175, "\n        ");
            // The name column is sortable by default, since it passes no Sortable value and the
            // grid-level sorting applies.
            __builder2.OpenComponent<MudBlazor.TemplateColumn<DalleRio.Web.Domain.Models.Views.StoreEmployeeListViewModel>>(176);
            // Title and the header tooltip content both use the key "Name", which keeps the column
            // options menu and the visible header in step.
            __builder2.AddAttribute(177, "Title", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["Name"].Value));
            // The Name column is a template column, so its sort uses _sortByName, not the
            // displayed text. The cell joins first name and surname with a space.
            __builder2.AddAttribute(178, "SortBy", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(_sortByName));
            __builder2.AddAttribute(179, "HeaderTemplate", (Microsoft.AspNetCore.Components.RenderFragment<MudBlazor.HeaderContext<DalleRio.Web.Domain.Models.Views.StoreEmployeeListViewModel>>)((context) => (__builder3) => {
                __builder3.OpenComponent<MudBlazor.MudTooltip>(180);
                __builder3.AddAttribute(181, "Text", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["DalleRio.Web.Client.Pages.Employees.Employees.Tooltip.Name"].Value));
                __builder3.AddAttribute(182, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                    __builder4.AddContent(183, L["Name"].Value);
                }));
                __builder3.CloseComponent();
            }));
            // The cell is built from three content frames with their own sequence numbers. For
            // example, FirstName "X" and SurName "Y" render as "X Y". A null SurName renders as
            // empty text, which leaves only the first name followed by the space.
            __builder2.AddAttribute(184, "CellTemplate", (Microsoft.AspNetCore.Components.RenderFragment<MudBlazor.CellContext<DalleRio.Web.Domain.Models.Views.StoreEmployeeListViewModel>>)((context) => (__builder3) => {
                __builder3.AddContent(185, context.Item.FirstName);
                __builder3.AddContent(186, " ");
                __builder3.AddContent(187, context.Item.SurName);
            }));
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(188, "\n        ");
            __builder2.OpenComponent<MudBlazor.TemplateColumn<DalleRio.Web.Domain.Models.Views.StoreEmployeeListViewModel>>(189);
            // Field is given, but no cell template is set, so what this column shows depends on
            // the grid's default for a template column.
            __builder2.AddAttribute(190, "Field", "Phone");
            // The phone column's Title and its header content both read the PhoneNumber key.
            __builder2.AddAttribute(191, "Title", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["PhoneNumber"].Value));
            __builder2.AddAttribute(192, "HeaderTemplate", (Microsoft.AspNetCore.Components.RenderFragment<MudBlazor.HeaderContext<DalleRio.Web.Domain.Models.Views.StoreEmployeeListViewModel>>)((context) => (__builder3) => {
                __builder3.OpenComponent<MudBlazor.MudTooltip>(193);
                __builder3.AddAttribute(194, "Text", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["DalleRio.Web.Client.Pages.Employees.Employees.Tooltip.Phone"].Value));
                __builder3.AddAttribute(195, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                    __builder4.AddContent(196, L["PhoneNumber"].Value);
                }));
                __builder3.CloseComponent();
            }));
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(197, "\n        ");
            // The role column passes a sort key and no Sortable value, so it stays sortable under
            // the grid's default.
            __builder2.OpenComponent<MudBlazor.TemplateColumn<DalleRio.Web.Domain.Models.Views.StoreEmployeeListViewModel>>(198);
            __builder2.AddAttribute(199, "Title", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["Role"].Value));
            // Role sorting uses _sortByRole, while the cell shows the localized name of
            // PrimairyRole. The sort order may differ from the visible alphabetical order.
            __builder2.AddAttribute(200, "SortBy", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Object>(_sortByRole));
            // The header shows the Role key inside a tooltip whose text comes from the role
            // tooltip key.
            __builder2.AddAttribute(201, "HeaderTemplate", (Microsoft.AspNetCore.Components.RenderFragment<MudBlazor.HeaderContext<DalleRio.Web.Domain.Models.Views.StoreEmployeeListViewModel>>)((context) => (__builder3) => {
                __builder3.OpenComponent<MudBlazor.MudTooltip>(202);
                __builder3.AddAttribute(203, "Text", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["DalleRio.Web.Client.Pages.Employees.Employees.Tooltip.Role"].Value));
                __builder3.AddAttribute(204, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                    __builder4.AddContent(205, L["Role"].Value);
                }));
                __builder3.CloseComponent();
            }));
            __builder2.AddAttribute(206, "CellTemplate", (Microsoft.AspNetCore.Components.RenderFragment<MudBlazor.CellContext<DalleRio.Web.Domain.Models.Views.StoreEmployeeListViewModel>>)((context) => (__builder3) => {
                // The cell looks up PrimairyRole by its fully qualified enum name, the same key
                // scheme the role select uses. A role reads the same in the filter and in the
                // grid.
                __builder3.AddContent(207, L[EnumExtensions.GetFullyQualifiedName(context.Item.PrimairyRole)].Value);
            }));
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(208, "\n        ");
            // The color column turns sorting off, because it shows a swatch rather than comparable
            // text.
            __builder2.OpenComponent<MudBlazor.TemplateColumn<DalleRio.Web.Domain.Models.Views.StoreEmployeeListViewModel>>(209);
            __builder2.AddAttribute(210, "Field", "Color");
            __builder2.AddAttribute(211, "Title", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["Color"].Value));
            __builder2.AddAttribute(212, "Sortable", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Boolean>>(false));
            __builder2.AddAttribute(213, "HeaderTemplate", (Microsoft.AspNetCore.Components.RenderFragment<MudBlazor.HeaderContext<DalleRio.Web.Domain.Models.Views.StoreEmployeeListViewModel>>)((context) => (__builder3) => {
                __builder3.OpenComponent<MudBlazor.MudTooltip>(214);
                __builder3.AddAttribute(215, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                    __builder4.AddContent(216, L["Color"].Value);
                }));
                __builder3.CloseComponent();
            }));
            __builder2.AddAttribute(217, "CellTemplate", (Microsoft.AspNetCore.Components.RenderFragment<MudBlazor.CellContext<DalleRio.Web.Domain.Models.Views.StoreEmployeeListViewModel>>)((context) => (__builder3) => {
                // MudPaper is used as a plain colored block. Its fixed 37px height gives each row
                // a swatch of the same size, whatever the colour.
                __builder3.OpenComponent<MudBlazor.MudPaper>(218);
                // The row's Color value is turned into a CSS value by GetColor and appended right
                // after "background-color:". GetColor must return a valid CSS color, or the swatch
                // will not render.
                __builder3.AddAttribute(219, "Style", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>("height:37px;background-color:" + GetColor(context.Item.Color)));
                __builder3.CloseComponent();
            }));
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(220, "\n        ");
            // This is the action column that holds the per-row controls. It is the last column, so
            // it sits at the right edge.
            __builder2.OpenComponent<MudBlazor.TemplateColumn<DalleRio.Web.Domain.Models.Views.StoreEmployeeListViewModel>>(221);
            __builder2.AddAttribute(222, "Title", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["Action"].Value));
            // The action column cannot be hidden through column options, so the per-row actions
            // stay reachable.
            __builder2.AddAttribute(223, "Hideable", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Boolean>>(false));
            // Sorting is off because the cells hold buttons, not data.
            __builder2.AddAttribute(224, "Sortable", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Boolean>>(false));
            // The header is plain text from the Action key, without the tooltip wrapper the other
            // headers use.
            __builder2.AddAttribute(225, "HeaderTemplate", (Microsoft.AspNetCore.Components.RenderFragment<MudBlazor.HeaderContext<DalleRio.Web.Domain.Models.Views.StoreEmployeeListViewModel>>)((context) => (__builder3) => {
                __builder3.AddContent(226, L["Action"].Value);
            }));
            // The cell template is evaluated per row. Every handler inside captures context.Item,
            // so each click acts on the row that rendered it.
            __builder2.AddAttribute(227, "CellTemplate", (Microsoft.AspNetCore.Components.RenderFragment<MudBlazor.CellContext<DalleRio.Web.Domain.Models.Views.StoreEmployeeListViewModel>>)((context) => (__builder3) => {
                // MudStack with Row lays its children out horizontally with spacing 2 between
                // them.
                __builder3.OpenComponent<MudBlazor.MudStack>(228);
                __builder3.AddAttribute(229, "Row", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
                __builder3.AddAttribute(230, "Spacing", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(2));
                __builder3.AddAttribute(231, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                    // With OverrideStyles false, the group does not apply its own Variant to its
                    // children. The filled clock button and the outlined menu each keep the style
                    // they set.
                    __builder4.OpenComponent<MudBlazor.MudButtonGroup>(232);
                    __builder4.AddAttribute(233, "OverrideStyles", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(false));
                    __builder4.AddAttribute(234, "Variant", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Variant>(MudBlazor.Variant.Outlined));
                    __builder4.AddAttribute(235, "DisableElevation", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
                    __builder4.AddAttribute(236, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                        // Active employees get a clock button plus a menu. Inactive ones get only
                        // an Activate button. The return after the menu keeps the Activate button
                        // away from active rows.
                        if (context.Item.IsActive)
                        {
                            // A user with the IsDalleRioEmployee claim sees the clock button
                            // disabled, with an explaining tooltip. Only other users get the
                            // clickable one-click button.
                            if (CurrentClaimsPrincipal.ClaimsPrincipal.HasClaim(ApplicationClaims.System.User.IsDalleRioEmployee))
                            {
                                // Users who carry that claim get this disabled clock button inside
                                // a tooltip that explains why. No OnClick is attached, so
                                // ClockEvent is out of reach from here for them.
                                __builder5.OpenComponent<MudBlazor.MudTooltip>(237);
                                __builder5.AddAttribute(238, "Text", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["DalleRio.Web.Client.Pages.Employees.Employees.Shifts.ClockInClockOutDalleRioEmployeeTooltip"].Value));
                                __builder5.AddAttribute(239, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                    __builder6.OpenComponent<MudBlazor.MudButton>(240);
                                    // The same StartIcon value is passed to the enabled
                                    // OneClickButton, so both variants of the clock control look
                                    // alike apart from being disabled.
                                    __builder6.AddAttribute(241, "StartIcon", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(Icon.Clock.Regular));
                                    __builder6.AddAttribute(242, "Variant", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Variant>(MudBlazor.Variant.Filled));
                                    __builder6.AddAttribute(243, "Color", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Color>(MudBlazor.Color.Primary));
                                    // The fixed 135px width keeps the button the same size whether
                                    // it shows the clock-in or the clock-out label, so the row
                                    // layout does not shift when the shift state changes.
                                    __builder6.AddAttribute(244, "Style", "width: 135px;");
                                    __builder6.AddAttribute(245, "Disabled", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
                                    __builder6.AddAttribute(246, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                        // The label reflects the current shift state: Clockout
                                        // while on shift, Clockin otherwise.
                                        __builder7.AddContent(247, context.Item.IsOnShift() ? L["Clockout"].Value :  L["Clockin"].Value);
                                    }));
                                    __builder6.CloseComponent();
                                }));
                                __builder5.CloseComponent();
                            }
                            else
                            {
                                // OneClickButton receives CanClick and OnClick in place of a
                                // Disabled flag. Whether a click goes through is decided from
                                // ClockEventInProgress and the store-terminating flag passed to
                                // it.
                                __builder5.OpenComponent<DalleRio.Application.Client.Components.Buttons.OneClickButton>(248);
                                __builder5.AddAttribute(249, "StartIcon", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(Icon.Clock.Regular));
                                __builder5.AddAttribute(250, "Variant", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Variant>(MudBlazor.Variant.Filled));
                                __builder5.AddAttribute(251, "Color", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Color>(MudBlazor.Color.Primary));
                                __builder5.AddAttribute(252, "Style", "width: 135px;");
                                // Clicking is blocked while another clock event is running, so a
                                // second click cannot send a duplicate clock-in or clock-out. It
                                // is also blocked while the store is terminating.
                                __builder5.AddAttribute(253, "CanClick", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(!ClockEventInProgress && !IsStoreOnTerminating));
                                // The row item is captured in the closure, so the event always
                                // acts on the employee of this row, even after the list
                                // re-renders.
                                __builder5.AddAttribute(254, "OnClick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, (System.Func<System.Threading.Tasks.Task>)(() => ClockEvent(context.Item))));
                                // The label uses the same IsOnShift test as the disabled variant.
                                // For example, a row whose employee is on shift shows the Clockout
                                // text, and after a clock event and a re-render it shows Clockin.
                                __builder5.AddAttribute(255, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                    __builder6.AddContent(256, context.Item.IsOnShift() ? L["Clockout"].Value :  L["Clockin"].Value);
                                }));
                                __builder5.CloseComponent();
                            }
                            // The menu is added after the if/else, so every active row gets it
                            // whether the clock button was enabled or disabled.
                            __builder5.OpenComponent<MudBlazor.MudMenu>(257);
                            __builder5.AddAttribute(258, "Variant", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Variant>(MudBlazor.Variant.Outlined));
                            __builder5.AddAttribute(259, "Icon", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>("<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M7 10l5 5 5-5z\"/>"));
                            __builder5.AddAttribute(260, "Color", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Color>(Color.Default));
                            __builder5.AddAttribute(261, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                // Display opens ViewsEmployee for this row. Like the other
                                // entries, it is disabled while the store is terminating.
                                __builder6.OpenComponent<MudBlazor.MudMenuItem>(262);
                                __builder6.AddAttribute(263, "Icon", "fa fa-eye");
                                __builder6.AddAttribute(264, "IconColor", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Color>(Color.Primary));
                                // The lambda ignores the mouse event arguments and passes the
                                // captured row item to ViewsEmployee.
                                __builder6.AddAttribute(265, "OnClick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<MouseEventArgs>(this, (MouseEventArgs _) => ViewsEmployee(context.Item)));
                                __builder6.AddAttribute(266, "Disabled", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(IsStoreOnTerminating));
                                __builder6.AddAttribute(267, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.AddContent(268, L["Display"].Value);
                                }));
                                __builder6.CloseComponent();
                                __builder6.AddMarkupContent(269, "\n                            ");
                                // The wallet entry passes this row's Id to ShowWalletModal, unlike
                                // the toolbar wallet button. It checks only the store-terminating
                                // flag, with no wallet permission check.
                                __builder6.OpenComponent<MudBlazor.MudMenuItem>(270);
                                __builder6.AddAttribute(271, "Icon", "fa fa-wallet");
                                __builder6.AddAttribute(272, "IconColor", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Color>(Color.Secondary));
                                __builder6.AddAttribute(273, "OnClick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<MouseEventArgs>(this, (MouseEventArgs _) => ShowWalletModal(context.Item.Id)));
                                __builder6.AddAttribute(274, "Disabled", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(IsStoreOnTerminating));
                                __builder6.AddAttribute(275, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.AddContent(276, L["Wallet"].Value);
                                }));
                                __builder6.CloseComponent();
                                __builder6.AddMarkupContent(277, "\n                            ");
                                // The shifts entry passes this row's Id to
                                // ShowShiftManagementModal, scoping the dialog to one employee.
                                __builder6.OpenComponent<MudBlazor.MudMenuItem>(278);
                                __builder6.AddAttribute(279, "Icon", "fa fa-user-clock");
                                __builder6.AddAttribute(280, "IconColor", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Color>(Color.Secondary));
                                __builder6.AddAttribute(281, "OnClick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<MouseEventArgs>(this, (MouseEventArgs _) => ShowShiftManagementModal(context.Item.Id)));
                                __builder6.AddAttribute(282, "Disabled", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(IsStoreOnTerminating));
                                __builder6.AddAttribute(283, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.AddContent(284, L["DalleRio.Web.Client.Pages.Employees.Employees.Shifts"].Value);
                                }));
                                __builder6.CloseComponent();
                                __builder6.AddMarkupContent(285, "\n                                ");
                                // The deactivate entry's icon uses the Error color, which marks it
                                // apart from the view, wallet and shifts entries.
                                __builder6.OpenComponent<MudBlazor.MudMenuItem>(286);
                                __builder6.AddAttribute(287, "Icon", "fa fa-eye-slash");
                                __builder6.AddAttribute(288, "IconColor", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Color>(Color.Error));
                                // Deactivate receives the captured row item. Whether it can be
                                // clicked depends on the Disabled expression that follows.
                                __builder6.AddAttribute(289, "OnClick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<MouseEventArgs>(this, (MouseEventArgs _) => Deactivate(context.Item)));
                                // Deactivation is refused while the employee is on shift or has an
                                // open balance. Those must be settled first. The same rule guards
                                // Activate below.
                                __builder6.AddAttribute(290, "Disabled", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(context.Item.IsOnShift() || context.Item.HasOpenBalance() || IsStoreOnTerminating));
                                __builder6.AddAttribute(291, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.AddContent(292, L["DalleRio.Web.Client.Pages.Employees.Employees.Deactivate"].Value);
                                }));
                                __builder6.CloseComponent();
                            }));
                            // This closes the menu. The return right after it ends the button
                            // group's content for active rows.
                            __builder5.CloseComponent();
                            return;
                        }

                        // Inactive rows get only this Activate button. They have no clock button
                        // and no menu, so their wallet, shifts and display actions cannot be
                        // reached from the row.
                        __builder5.OpenComponent<MudBlazor.MudButton>(293);
                        __builder5.AddAttribute(294, "Class", "mr-1");
                        // For inactive rows, the same conditions disable Activate: an open shift,
                        // an open balance, or a terminating store.
                        __builder5.AddAttribute(295, "Disabled", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(context.Item.IsOnShift() || context.Item.HasOpenBalance() || IsStoreOnTerminating));
                        __builder5.AddAttribute(296, "Variant", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Variant>(Variant.Filled));
                        __builder5.AddAttribute(297, "Color", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Color>(Color.Primary));
                        // Activate receives the captured row item, with the mouse event arguments
                        // discarded.
                        __builder5.AddAttribute(298, "OnClick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, _ => Activate(context.Item)));
                        __builder5.AddAttribute(299, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                            __builder6.AddContent(300, L["DalleRio.Web.Client.Pages.Employees.Employees.Activate"].Value);
                        }));
                        __builder5.CloseComponent();
                    }));
                    // This closes the button group. The stack and then the action cell template
                    // close after it, in reverse order of opening.
                    __builder4.CloseComponent();
                }));
                __builder3.CloseComponent();
            }));
            // This closes the action column, the last one added to the Columns fragment.
            __builder2.CloseComponent();
        }));
        #endregion
        // This closes the data grid opened at the top. Every Open call must be matched by a Close
        // in the same fragment, or the render tree is invalid.
        __builder.CloseComponent();
        #endregion
    }
}
