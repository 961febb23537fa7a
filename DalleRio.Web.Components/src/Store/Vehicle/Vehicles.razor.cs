/*
 * Renders a vehicle list as a MudBlazor data grid, built with direct RenderTreeBuilder calls
 * rather than Razor markup. The grid gets its rows, loading flag and quick filter from inherited
 * members. It is given three fragments: a toolbar, an empty-state message and the column set. Each
 * row's actions cell branches on the vehicle's Active flag and on open employee shifts, offering
 * assign or unassign, details, history and activation changes. User actions go through
 * EventCallbacks that write inherited state or call inherited methods, so the component re-renders
 * and every fragment is rebuilt from the new state.
 */
using System;
using System.Linq;
using DalleRio.Web.Domain.Enums;
using DalleRio.Web.Domain.Models;
using DalleRio.Web.Domain.Models.Resources;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using VehicleModel = DalleRio.Web.Domain.Models.Resources.Vehicle;

namespace DalleRio.Web.Components.Store.Vehicle;

/// <summary>
/// Holds no state of its own beyond icon constants; every flag, collection and handler used while
/// rendering comes from VehiclesBase.
/// </summary>
public class Vehicles : VehiclesBase
{
    /// <summary>
    /// Inline SVG path markup used as icon content; the first is the toggle button's untoggled
    /// icon, the second its toggled icon.
    /// </summary>
    private const string AlarmOffIcon = "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M12 6c3.87 0 7 3.13 7 7 0 .84-.16 1.65-.43 2.4l1.52 1.52c.58-1.19.91-2.51.91-3.92 0-4.97-4.03-9-9-9-1.41 0-2.73.33-3.92.91L9.6 6.43C10.350 6.16 11.16 6 12 6zm10-.28l-4.6-3.86-1.29 1.53 4.6 3.86L22 5.72zM2.92 2.29L1.650 3.57 2.98 4.9l-1.11.93 1.42 1.42 1.11-.94.8.8C3.83 8.69 3 10.75 3 13c0 4.97 4.02 9 9 9 2.25 0 4.31-.83 5.89-2.2l2.2 2.2 1.27-1.27L3.89 3.27l-.97-.98zm13.55 16.1C15.26 19.39 13.7 20 12 20c-3.87 0-7-3.13-7-7 0-1.7.61-3.26 1.61-4.47l9.86 9.86zM8.02 3.28L6.6 1.86l-.86.71 1.42 1.42.86-.71z\"/>";
    private const string AlarmOnIcon = "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M22 5.72l-4.6-3.86-1.29 1.53 4.6 3.86L22 5.72zM7.88 3.39L6.6 1.86 2 5.71l1.29 1.53 4.59-3.85zM12 4c-4.97 0-9 4.03-9 9s4.02 9 9 9c4.97 0 9-4.03 9-9s-4.03-9-9-9zm0 16c-3.87 0-7-3.13-7-7s3.13-7 7-7 7 3.13 7 7-3.13 7-7 7zm-1.46-5.47L8.41 12.4l-1.06 1.06 3.18 3.18 6-6-1.06-1.06-4.93 4.95z\"/>";
    /// <summary>
    /// SVG path markup passed as the StartIcon of the add-vehicle button.
    /// </summary>
    private const string AddIcon = "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M19 13h-6v6h-2v-6H5v-2h6V5h2v6h6v2z\"/>";
    /// <summary>
    /// SVG path markup shown as the end adornment of the search text field.
    /// </summary>
    private const string SearchIcon = "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M15.5 14h-.79l-.28-.27C15.41 12.59 16 11.11 16 9.5 16 5.91 13.09 3 9.5 3S3 5.91 3 9.5 5.910 16 9.5 16c1.61 0 3.09-.59 4.23-1.57l.27.28v.79l5 4.99L20.49 19l-4.99-5zm-6 0C7.01 14 5 11.99 5 9.5S7.01 5 9.5 5 14 7.01 14 9.5 11.99 14 9.5 14z\"/>";
    /// <summary>
    /// SVG path markup used as the icon of each row's dropdown menu.
    /// </summary>
    private const string ArrowDropDownIcon = "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M7 10l5 5 5-5z\"/>";

    /// <summary>
    /// Sequence numbers are literal constants per call site, so Blazor's diff can match the same
    /// frame across renders. Gaps such as 14 to 89 to 94 are harmless. Two different call sites in
    /// one builder must not share a number.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudDataGrid<VehicleModel>>(0);
        // The grid receives the already filtered collection; QuickFilter is then applied by the
        // grid on top of it.
        builder.AddAttribute(1, "Items", FilteredVehicles);
        builder.AddAttribute(2, "Loading", IsLoading);
        builder.AddAttribute(3, "Height", "calc(var(--mud-content-height) - 88px)");
        builder.AddAttribute(4, "Breakpoint", Breakpoint.Sm);
        builder.AddAttribute(5, "QuickFilter", QuickFilter);
        builder.AddAttribute(6, "ShowColumnOptions", true);
        builder.AddAttribute(7, "Bordered", true);
        builder.AddAttribute(8, "FixedHeader", true);
        // Virtualization renders only rows in view and needs a bounded scroll height, which the
        // Height attribute above supplies.
        builder.AddAttribute(9, "Virtualize", true);
        builder.AddAttribute(10, "Hideable", true);
        builder.AddAttribute(11, "Striped", true);
        builder.AddAttribute(12, "Dense", true);
        builder.AddAttribute(13, "Hover", true);
        // These fragments are method groups invoked when the grid renders each region, so they
        // read component state at that moment rather than when this line runs.
        builder.AddAttribute(14, "ToolBarContent", new RenderFragment(BuildToolBar));
        builder.AddAttribute(89, "NoRecordsContent", new RenderFragment(BuildNoRecords));
        builder.AddAttribute(94, "Columns", new RenderFragment(BuildColumns));
        builder.CloseComponent();
    }

    /// <summary>
    /// Every visible text passes through this key lookup; the indexer result is converted to string
    /// by the return type.
    /// </summary>
    private string Localize(string key) => L[key];

    private void BuildToolBar(RenderTreeBuilder toolbar)
    {
        toolbar.OpenComponent<MudGrid>(15);
        toolbar.AddAttribute(16, "ChildContent", new RenderFragment(grid =>
        {
            // The active/all toggle and its label exist only while IsShowFilter is true; otherwise
            // the toolbar starts with the spacer.
            if (IsShowFilter)
            {
                grid.OpenComponent<MudItem>(17);
                grid.AddAttribute(18, "Class", "d-flex align-center");
                grid.AddAttribute(19, "ChildContent", new RenderFragment(item =>
                {
                    item.OpenComponent<MudToggleIconButton>(20);
                    item.AddAttribute(21, "Class", "p-4");
                    item.AddAttribute(22, "Icon", AlarmOffIcon);
                    item.AddAttribute(23, "Color", Color.Success);
                    item.AddAttribute(24, "ToggledIcon", AlarmOnIcon);
                    item.AddAttribute(25, "ToggledColor", Color.Info);
                    item.AddAttribute(26, "Toggled", IsCheckedActiveButton);
                    // Because the callback's receiver is this component, setting
                    // IsCheckedActiveButton triggers a re-render, which flips the label below
                    // between the Active and All texts.
                    item.AddAttribute(27, "ToggledChanged", EventCallback.Factory.Create<bool>(this, value => { IsCheckedActiveButton = value; }));
                    item.CloseComponent();
                    item.OpenElement(29, "span");
                    item.AddContent(30, IsCheckedActiveButton
                        ? Localize("DalleRio.Web.Client.Pages.Vehicle.Vehicles.Active")
                        : Localize("DalleRio.Web.Client.Pages.Vehicle.Vehicles.All"));
                    item.CloseElement();
                }));
                grid.CloseComponent();
            }

            grid.OpenComponent<MudSpacer>(31);
            grid.CloseComponent();

            grid.OpenComponent<MudItem>(33);
            grid.AddAttribute(34, "Class", "d-flex align-center");
            grid.AddAttribute(35, "ChildContent", new RenderFragment(item =>
            {
                item.OpenComponent<MudButton>(36);
                item.AddAttribute(37, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, ShowFilterStatus));
                // Filled primary styling when CanReset is true, outlined secondary when it is
                // false, so the button's look tracks whether a reset is possible.
                item.AddAttribute(38, "Variant", CanReset ? Variant.Filled : Variant.Outlined);
                item.AddAttribute(39, "Color", CanReset ? Color.Primary : Color.Secondary);
                item.AddAttribute(40, "Size", Size.Small);
                item.AddAttribute(41, "StartIcon", "fa-solid fa-filter");
                item.AddAttribute(42, "ChildContent", new RenderFragment(button => button.AddContent(43, Localize("Filter"))));
                item.CloseComponent();
            }));
            grid.CloseComponent();

            grid.OpenComponent<MudItem>(53);
            grid.AddAttribute(54, "Class", "d-flex align-center");
            grid.AddAttribute(55, "ChildContent", new RenderFragment(item =>
            {
                item.OpenComponent<MudButton>(56);
                item.AddAttribute(57, "Variant", Variant.Outlined);
                item.AddAttribute(58, "Color", Color.Secondary);
                item.AddAttribute(59, "Size", Size.Small);
                item.AddAttribute(60, "StartIcon", "fa-regular fa-history");
                // The toolbar history button passes Guid.Empty, while each row's history menu item
                // passes that row's vehicle.Id to the same method.
                item.AddAttribute(61, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, _ => DisplayHistory(Guid.Empty)));
                item.AddAttribute(62, "ChildContent", new RenderFragment(button => button.AddContent(63, Localize("DalleRio.Web.Client.Pages.Vehicle.Vehicles.History"))));
                item.CloseComponent();
            }));
            grid.CloseComponent();

            grid.OpenComponent<MudItem>(65);
            grid.AddAttribute(66, "Class", "d-flex align-center");
            grid.AddAttribute(67, "ChildContent", new RenderFragment(item =>
            {
                item.OpenComponent<MudButton>(68);
                item.AddAttribute(69, "Variant", Variant.Filled);
                item.AddAttribute(70, "Color", Color.Success);
                item.AddAttribute(71, "Size", Size.Small);
                item.AddAttribute(72, "StartIcon", AddIcon);
                item.AddAttribute(73, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, _ => AddVehicle()));
                item.AddAttribute(74, "ChildContent", new RenderFragment(button => button.AddContent(75, Localize("DalleRio.Web.Client.Pages.Vehicle.Vehicles.AddVehicle"))));
                item.CloseComponent();
            }));
            grid.CloseComponent();

            grid.OpenComponent<MudItem>(77);
            grid.AddAttribute(78, "ChildContent", new RenderFragment(item =>
            {
                item.OpenComponent<MudTextField<string>>(79);
                item.AddAttribute(80, "Style", "margin-top:0px;margin-right:7px;");
                item.AddAttribute(81, "Class", "mt-0");
                item.AddAttribute(82, "Placeholder", Localize("DalleRio.Web.Client.Pages.Vehicle.Vehicles.Filter"));
                // With Immediate set, ValueChanged fires on each input instead of on blur, so
                // SearchTerm is written and the component re-renders per keystroke.
                item.AddAttribute(83, "Immediate", true);
                item.AddAttribute(84, "Adornment", Adornment.End);
                item.AddAttribute(85, "AdornmentIcon", SearchIcon);
                item.AddAttribute(86, "IconSize", Size.Small);
                item.AddAttribute(87, "Value", SearchTerm);
                // Value and ValueChanged form a manual two-way binding; without the handler the
                // field would keep showing the old SearchTerm after each re-render.
                item.AddAttribute(88, "ValueChanged", EventCallback.Factory.Create<string>(this, value => { SearchTerm = value; }));
                item.CloseComponent();
            }));
            grid.CloseComponent();
        }));
        toolbar.CloseComponent();
    }

    /// <summary>
    /// Shown by the grid in place of rows when it has no records to display.
    /// </summary>
    private void BuildNoRecords(RenderTreeBuilder content)
    {
        content.OpenComponent<MudText>(90);
        content.AddAttribute(91, "Class", "mx-auto my-5");
        content.AddAttribute(92, "ChildContent", new RenderFragment(text => text.AddContent(93, Localize("DalleRio.Web.Client.Pages.Vehicle.Vehicles.NoRecords"))));
        content.CloseComponent();
    }

    /// <summary>
    /// Builds a header template that ignores the header context and shows the localized title with
    /// a localized tooltip. Its sequence numbers restart at 0 because the fragment's frames are
    /// diffed inside their own region, not alongside the outer numbers.
    /// </summary>
    private RenderFragment<HeaderContext<VehicleModel>> HeaderWithTooltip(string titleKey, string tooltipKey)
    {
        return context => header =>
        {
            header.OpenComponent<MudTooltip>(0);
            header.AddAttribute(1, "Text", Localize(tooltipKey));
            header.AddAttribute(2, "ChildContent", new RenderFragment(tooltip => tooltip.AddContent(3, Localize(titleKey))));
            header.CloseComponent();
        };
    }

    private void BuildColumns(RenderTreeBuilder columns)
    {
        // The info column has no SortBy, so it offers no meaningful sort key; its cells come from
        // InfoCell.
        columns.OpenComponent<TemplateColumn<VehicleModel>>(95);
        columns.AddAttribute(96, "Title", Localize("DalleRio.Web.Client.Pages.Vehicle.Vehicles.Info"));
        columns.AddAttribute(97, "HeaderTemplate", HeaderWithTooltip("DalleRio.Web.Client.Pages.Vehicle.Vehicles.Info", "DalleRio.Web.Client.Pages.Vehicle.Vehicles.Tooltip.Info"));
        columns.AddAttribute(102, "CellTemplate", new RenderFragment<CellContext<VehicleModel>>(context => InfoCell(context.Item)));
        columns.CloseComponent();

        columns.OpenComponent<TemplateColumn<VehicleModel>>(110);
        columns.AddAttribute(111, "Title", Localize("DalleRio.Web.Client.Pages.Vehicle.Vehicles.Vehicle"));
        // Sorts by the enum member's name, so ordering is alphabetical, not by numeric value.
        // Enum.GetName returns null for an undefined value; the fallback turns that into an empty
        // string, which sorts first.
        columns.AddAttribute(112, "SortBy", new Func<VehicleModel, object>(x => Enum.GetName(typeof(VehicleTypes), x.Type) ?? ""));
        columns.AddAttribute(113, "HeaderTemplate", HeaderWithTooltip("DalleRio.Web.Client.Pages.Vehicle.Vehicles.Vehicle", "DalleRio.Web.Client.Pages.Vehicle.Vehicles.Tooltip.Vehicle"));
        columns.AddAttribute(118, "CellTemplate", new RenderFragment<CellContext<VehicleModel>>(context => cell =>
            cell.AddContent(119, Enum.GetName(typeof(VehicleTypes), context.Item.Type))));
        columns.CloseComponent();

        columns.OpenComponent<TemplateColumn<VehicleModel>>(121);
        columns.AddAttribute(122, "Title", Localize("DalleRio.Web.Client.Pages.Vehicle.Vehicles.Name"));
        // A null Name is mapped to an empty string so the sort key is never null.
        columns.AddAttribute(123, "SortBy", new Func<VehicleModel, object>(x => x.Name ?? ""));
        columns.AddAttribute(124, "HeaderTemplate", HeaderWithTooltip("DalleRio.Web.Client.Pages.Vehicle.Vehicles.Name", "DalleRio.Web.Client.Pages.Vehicle.Vehicles.Tooltip.Name"));
        columns.AddAttribute(129, "CellTemplate", new RenderFragment<CellContext<VehicleModel>>(context => cell =>
            cell.AddContent(130, context.Item.Name)));
        columns.CloseComponent();

        columns.OpenComponent<TemplateColumn<VehicleModel>>(132);
        columns.AddAttribute(133, "Title", Localize("DalleRio.Web.Client.Pages.Vehicle.Vehicles.Courier"));
        columns.AddAttribute(134, "HeaderTemplate", HeaderWithTooltip("DalleRio.Web.Client.Pages.Vehicle.Vehicles.Courier", "DalleRio.Web.Client.Pages.Vehicle.Vehicles.Tooltip.Courier"));
        columns.AddAttribute(139, "CellTemplate", new RenderFragment<CellContext<VehicleModel>>(context => cell => { }));
        columns.CloseComponent();

        columns.OpenComponent<TemplateColumn<VehicleModel>>(141);
        columns.AddAttribute(142, "Title", Localize("DalleRio.Web.Client.Pages.Vehicle.Vehicles.Actions"));
        // Turns sorting off for the actions column only; the other columns keep the grid's
        // default.
        columns.AddAttribute(143, "Sortable", (bool?)false);
        columns.AddAttribute(144, "HeaderTemplate", HeaderWithTooltip("DalleRio.Web.Client.Pages.Vehicle.Vehicles.Actions", "DalleRio.Web.Client.Pages.Vehicle.Vehicles.Tooltip.Actions"));
        columns.AddAttribute(149, "CellTemplate", new RenderFragment<CellContext<VehicleModel>>(context => ActionsCell(context.Item)));
        columns.CloseComponent();
    }

    /// <summary>
    /// Returns a fragment that renders nothing unless the vehicle's Id is in VehicleIds. When it
    /// is, it renders a tracking icon with a tooltip.
    /// </summary>
    private RenderFragment InfoCell(VehicleModel vehicle) => cell =>
    {
        if (!VehicleIds.Contains(vehicle.Id))
        {
            return;
        }

        cell.OpenComponent<MudTooltip>(103);
        // The localized text is a format template; vehicle.Name fills its {0} placeholder.
        cell.AddAttribute(104, "Text", string.Format(Localize("DalleRio.Web.Client.Pages.Vehicle.SelectedVehicle.VehicleCanBeTracked"), vehicle.Name));
        cell.AddAttribute(105, "ChildContent", new RenderFragment(tooltip =>
        {
            tooltip.OpenComponent<MudIcon>(106);
            tooltip.AddAttribute(107, "Color", Color.Primary);
            tooltip.AddAttribute(108, "Icon", "fas fa-satellite-dish");
            tooltip.CloseComponent();
        }));
        cell.CloseComponent();
    };

    /// <summary>
    /// Uses four consecutive sequence numbers, sequence through sequence + 3. Callers must leave
    /// that span free: the call with 203 fills 203 to 206 before 207, and the call with 214 fills
    /// 214 to 217 before 218.
    /// </summary>
    private static void AddProgress(RenderTreeBuilder content, int sequence)
    {
        content.OpenComponent<MudProgressCircular>(sequence);
        content.AddAttribute(sequence + 1, "Class", "ms-n1");
        content.AddAttribute(sequence + 2, "Size", Size.Small);
        content.AddAttribute(sequence + 3, "Indeterminate", true);
        content.CloseComponent();
    }

    /// <summary>
    /// Builds the per-row button group. Active vehicles get an assign or unassign button plus a
    /// menu; inactive vehicles get a single activate button.
    /// </summary>
    private RenderFragment ActionsCell(VehicleModel vehicle) => cell =>
    {
        cell.OpenComponent<MudStack>(150);
        cell.AddAttribute(151, "Row", true);
        cell.AddAttribute(152, "Spacing", 2);
        cell.AddAttribute(153, "ChildContent", new RenderFragment(stack =>
        {
            stack.OpenComponent<MudButtonGroup>(154);
            stack.AddAttribute(155, "OverrideStyles", false);
            stack.AddAttribute(156, "Variant", Variant.Outlined);
            stack.AddAttribute(157, "DisableElevation", true);
            stack.AddAttribute(158, "ChildContent", new RenderFragment(buttons =>
            {
                if (vehicle.Active)
                {
                    // A vehicle counts as assigned when any shift of any employee has no ShiftEnd
                    // and references this vehicle. For example, one open shift with VehicleId
                    // equal to vehicle.Id makes it true; a closed shift on the same vehicle does
                    // not.
                    var isAssigned = Employees
                        .SelectMany(x => x.Shifts)
                        .Any(x => !x.ShiftEnd.HasValue && x.VehicleId == vehicle.Id);

                    buttons.OpenComponent<MudButton>(159);
                    buttons.AddAttribute(160, "Variant", Variant.Filled);
                    buttons.AddAttribute(161, "Color", Color.Primary);
                    // IsDisableClockProcess is a single flag with no vehicle argument, so it
                    // disables this button on every active row at once.
                    buttons.AddAttribute(162, "Disabled", IsDisableClockProcess);
                    // The lambda captures isAssigned as computed at render time. A click therefore
                    // acts on the state from the last render: it unassigns when the label read
                    // UnAssigned and opens the assign modal when it read Assign.
                    buttons.AddAttribute(163, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, _ => isAssigned
                        ? VehicleUnAssignedCourierAsync(vehicle)
                        : ShowVehicleAssignCourierModalAsyn(vehicle)));
                    buttons.AddAttribute(164, "Style", "width: 135px;");
                    buttons.AddAttribute(165, "ChildContent", new RenderFragment(button => button.AddContent(166, isAssigned
                        ? Localize("DalleRio.Web.Client.Pages.Vehicle.Vehicles.UnAssigned")
                        : Localize("DalleRio.Web.Client.Pages.Vehicle.Vehicles.Assign"))));
                    buttons.CloseComponent();

                    buttons.OpenComponent<MudMenu>(175);
                    buttons.AddAttribute(176, "Variant", Variant.Outlined);
                    buttons.AddAttribute(177, "Icon", ArrowDropDownIcon);
                    buttons.AddAttribute(178, "Color", Color.Default);
                    buttons.AddAttribute(179, "ChildContent", new RenderFragment(menu =>
                    {
                        menu.OpenComponent<MudMenuItem>(180);
                        menu.AddAttribute(181, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, _ => ViewsVehicle(vehicle)));
                        menu.AddAttribute(182, "ChildContent", new RenderFragment(menuItem =>
                        {
                            menuItem.OpenComponent<MudIcon>(183);
                            menuItem.AddAttribute(184, "Color", Color.Primary);
                            menuItem.AddAttribute(185, "Icon", "fa fa-eye");
                            menuItem.CloseComponent();
                            menuItem.AddContent(186, Localize("DalleRio.Web.Client.Pages.Vehicle.Vehicles.Details"));
                        }));
                        menu.CloseComponent();

                        menu.OpenComponent<MudMenuItem>(188);
                        menu.AddAttribute(189, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, _ => DisplayHistory(vehicle.Id)));
                        menu.AddAttribute(190, "ChildContent", new RenderFragment(menuItem =>
                        {
                            menuItem.OpenComponent<MudIcon>(191);
                            menuItem.AddAttribute(192, "Color", Color.Secondary);
                            menuItem.AddAttribute(193, "Icon", "fa fa-history");
                            menuItem.CloseComponent();
                            menuItem.AddContent(194, Localize("DalleRio.Web.Client.Pages.Vehicle.Vehicles.History"));
                        }));
                        menu.CloseComponent();

                        menu.OpenComponent<MudMenuItem>(196);
                        // IsButtonProcess(vehicle.Id) is checked both here and in the item
                        // content. While it is true, the item is disabled and the label is
                        // replaced by a spinner.
                        menu.AddAttribute(197, "Disabled", IsButtonProcess(vehicle.Id));
                        menu.AddAttribute(198, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, _ => Deactivate(vehicle)));
                        menu.AddAttribute(199, "ChildContent", new RenderFragment(menuItem =>
                        {
                            menuItem.OpenComponent<MudIcon>(200);
                            menuItem.AddAttribute(201, "Color", Color.Error);
                            menuItem.AddAttribute(202, "Icon", "fa fa-eye-slash");
                            menuItem.CloseComponent();
                            if (IsButtonProcess(vehicle.Id))
                            {
                                // The early return keeps the MarkAsInactive text from rendering
                                // next to the spinner.
                                AddProgress(menuItem, 203);
                                return;
                            }
                            menuItem.AddContent(207, Localize("DalleRio.Web.Client.Pages.Vehicle.Vehicles.MarkAsInactive"));
                        }));
                        menu.CloseComponent();
                    }));
                    buttons.CloseComponent();
                    // Leaving here stops the activate button below from also rendering for an
                    // active vehicle.
                    return;
                }

                // Reached only for inactive vehicles. This button uses the same per-vehicle
                // IsButtonProcess check to disable itself and swap its label for a spinner.
                buttons.OpenComponent<MudButton>(208);
                buttons.AddAttribute(209, "Disabled", IsButtonProcess(vehicle.Id));
                buttons.AddAttribute(210, "Variant", Variant.Filled);
                buttons.AddAttribute(211, "Color", Color.Primary);
                buttons.AddAttribute(212, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, _ => Activate(vehicle)));
                buttons.AddAttribute(213, "ChildContent", new RenderFragment(button =>
                {
                    if (IsButtonProcess(vehicle.Id))
                    {
                        AddProgress(button, 214);
                        return;
                    }
                    button.AddContent(218, Localize("DalleRio.Web.Client.Pages.Vehicle.Vehicles.MarkAsActive"));
                }));
                buttons.CloseComponent();
            }));
            stack.CloseComponent();
        }));
        cell.CloseComponent();
    };
}
