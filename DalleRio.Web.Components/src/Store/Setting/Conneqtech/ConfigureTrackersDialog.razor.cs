/*
 * Builds a MudBlazor dialog in code through RenderTreeBuilder rather than markup. A paper panel
 * holds a two-column grid with a device picker and an employee-or-vehicle picker, followed by a
 * row with Cancel and Connect buttons. Both pickers store their choice in UserDevice and
 * EmployeeVehicle, and those same properties decide whether Connect is enabled, so every selection
 * change re-renders the dialog. The option lists come from UserDevices and EmployeeVehicleDTOs,
 * which must be filled before the first render. Button clicks hand off to OnCancel and ConnectGPS.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DalleRio.Application.Client;
using DalleRio.Application.Localization;
using DalleRio.Application.Logging;
using DalleRio.Web.Domain.Models.Conneqtech;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using MudBlazor;
using Serilog;

namespace DalleRio.Web.Components.Store.Setting.Conneqtech;

/// <summary>
/// Because the tree is written by hand, the sequence numbers in each builder call take the place of
/// markup positions, and Blazor's diff uses them to match old and new frames.
/// </summary>
public class ConfigureTrackersDialog : ConfigureTrackersDialogBase
{
    /// <summary>
    /// The nested RenderFragment lambdas mirror element nesting, so each Open call needs a matching
    /// CloseComponent on the same builder or the frame tree is left unbalanced.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudDialog>(0);
        builder.AddAttribute(1, "Class", "dallerio-dialog");
        // Only the DialogContent slot is filled, so the buttons sit inside the content paper
        // rather than in a separate actions area.
        builder.AddAttribute(2, "DialogContent", (RenderFragment)(content =>
        {
            content.OpenComponent<MudItem>(3);
            content.AddAttribute(4, "xs", 12);
            content.AddAttribute(5, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<MudPaper>(6);
                item.AddAttribute(7, "Class", "pa-3");
                item.AddAttribute(8, "Elevation", 0);
                item.AddAttribute(9, "Square", true);
                item.AddAttribute(10, "ChildContent", (RenderFragment)(paper =>
                {
                    paper.OpenComponent<MudGrid>(11);
                    paper.AddAttribute(12, "ChildContent", (RenderFragment)(grid =>
                    {
                        // Each picker cell spans all 12 columns on extra-small screens and 6 of 12
                        // from sm upward, so the pickers stack on narrow screens and sit side by
                        // side otherwise.
                        grid.OpenComponent<MudItem>(13);
                        grid.AddAttribute(14, "xs", 12);
                        grid.AddAttribute(15, "sm", 6);
                        grid.AddAttribute(16, "md", 6);
                        grid.AddAttribute(17, "ChildContent", (RenderFragment)BuildDeviceSelect);
                        grid.CloseComponent();

                        grid.OpenComponent<MudItem>(33);
                        grid.AddAttribute(34, "xs", 12);
                        grid.AddAttribute(35, "sm", 6);
                        grid.AddAttribute(36, "md", 6);
                        grid.AddAttribute(37, "ChildContent", (RenderFragment)BuildEmployeeVehicleSelect);
                        grid.CloseComponent();
                    }));
                    paper.CloseComponent();

                    // The button row is a sibling of the grid inside the same paper, so it runs
                    // the full paper width below both pickers.
                    paper.OpenComponent<MudStack>(60);
                    paper.AddAttribute(61, "Class", "mt-2");
                    paper.AddAttribute(62, "Row", true);
                    paper.AddAttribute(63, "ChildContent", (RenderFragment)BuildButtons);
                    paper.CloseComponent();
                }));
                item.CloseComponent();
            }));
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Выбор устройства
    /// </summary>
    private void BuildDeviceSelect(RenderTreeBuilder builder)
    {
        // Sequence numbers carry on from those used in BuildRenderTree, so no two source positions
        // in the tree share a number.
        builder.OpenComponent<MudSelect<UserDevice>>(18);
        builder.AddAttribute(19, "Label", (string)L["DalleRio.Web.Components.Store.Setting.Conneqtech.ConfigureTrackersDialog.Devices"]);
        builder.AddAttribute(20, "Variant", Variant.Text);
        builder.AddAttribute(21, "Margin", Margin.Dense);
        builder.AddAttribute(22, "Dense", true);
        builder.AddAttribute(23, "Value", UserDevice);
        // Passing this as the callback receiver makes Blazor re-render the dialog after the value
        // is stored, and that re-render re-evaluates the Connect button's Disabled state.
        builder.AddAttribute(24, "ValueChanged", EventCallback.Factory.Create<UserDevice>(this, (UserDevice value) => { UserDevice = value; }));
        builder.AddAttribute(25, "ChildContent", (RenderFragment)(items =>
        {
            // The null-forgiving operator means UserDevices must be assigned before this fragment
            // renders; an empty list just yields a select with no options.
            foreach (var userDevice in UserDevices!)
            {
                // Every option reuses sequence 26 because all options come from one source
                // position; without keys, options are matched by their order when the list
                // changes.
                items.OpenComponent<MudSelectItem<UserDevice>>(26);
                items.AddAttribute(27, "Value", userDevice);
                items.AddAttribute(28, "ChildContent", (RenderFragment)(text =>
                {
                    // Option text reads as name, dash, IMEI, so a device named Van 3 with IMEI 123
                    // shows as "Van 3 - 123".
                    text.AddContent(29, userDevice.Name);
                    text.AddContent(30, " - ");
                    text.AddContent(31, userDevice.Imei);
                }));
                items.CloseComponent();
            }
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Выбор сотрудника или машины
    /// </summary>
    private void BuildEmployeeVehicleSelect(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudSelect<EmployeeVehicleDTO>>(38);
        builder.AddAttribute(39, "Label", (string)L["DalleRio.Web.Components.Store.Setting.Conneqtech.ConfigureTrackersDialog.EmployeeOrVehicle"]);
        builder.AddAttribute(40, "Variant", Variant.Text);
        builder.AddAttribute(41, "Margin", Margin.Dense);
        builder.AddAttribute(42, "Dense", true);
        builder.AddAttribute(43, "Value", EmployeeVehicle);
        // This uses the same receiver pattern as the device picker: storing the value triggers a
        // re-render, so Connect can become enabled.
        builder.AddAttribute(44, "ValueChanged", EventCallback.Factory.Create<EmployeeVehicleDTO>(this, (EmployeeVehicleDTO value) => { EmployeeVehicle = value; }));
        builder.AddAttribute(45, "ChildContent", (RenderFragment)(items =>
        {
            foreach (var employeeVehicleDTO in EmployeeVehicleDTOs!)
            {
                items.OpenComponent<MudSelectItem<EmployeeVehicleDTO>>(46);
                items.AddAttribute(47, "Value", employeeVehicleDTO);
                // An entry for which IsDisabled returns true is still listed but cannot be picked.
                // The same check later adds the Connected label to it.
                items.AddAttribute(48, "Disabled", IsDisabled(employeeVehicleDTO));
                items.AddAttribute(49, "ChildContent", (RenderFragment)(itemContent =>
                {
                    itemContent.OpenComponent<MudStack>(50);
                    itemContent.AddAttribute(51, "Row", true);
                    itemContent.AddAttribute(52, "ChildContent", (RenderFragment)(stack =>
                    {
                        stack.OpenComponent<MudIcon>(53);
                        // Vehicles get the car icon, and every other AssignType falls back to the
                        // users icon.
                        stack.AddAttribute(54, "Icon", employeeVehicleDTO.Type == AssignType.Vehicle
                            ? DalleRio.Application.Client.Icon.Car.Solid
                            : DalleRio.Application.Client.Icon.Users.Solid);
                        stack.CloseComponent();
                        stack.AddContent(56, employeeVehicleDTO.Name);
                        stack.AddContent(57, " ");
                        // The Connected text is looked up only when IsDisabled is true; otherwise
                        // an empty string follows the name and space.
                        stack.AddContent(58, IsDisabled(employeeVehicleDTO)
                            ? (string)L["DalleRio.Web.Components.Store.Setting.Conneqtech.ConfigureTrackersDialog.Connected"]
                            : "");
                    }));
                    itemContent.CloseComponent();
                }));
                items.CloseComponent();
            }
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Кнопки отмены и привязки
    /// </summary>
    private void BuildButtons(RenderTreeBuilder builder)
    {
        // The spacer takes up the free width of the row stack and pushes both buttons to the right
        // edge.
        builder.OpenComponent<MudSpacer>(64);
        builder.CloseComponent();

        builder.OpenComponent<MudButton>(66);
        builder.AddAttribute(67, "Variant", Variant.Outlined);
        // The mouse arguments are ignored; the click only calls OnCancel.
        builder.AddAttribute(68, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, args => { OnCancel(); }));
        builder.AddAttribute(69, "Color", Color.Error);
        builder.AddAttribute(70, "ChildContent", (RenderFragment)(text =>
            text.AddContent(71, (string)L["DalleRio.Web.Components.Store.Setting.Conneqtech.ConfigureTrackersDialog.Cancel"])));
        builder.CloseComponent();

        builder.OpenComponent<MudButton>(73);
        builder.AddAttribute(74, "Variant", Variant.Filled);
        builder.AddAttribute(75, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, args => { ConnectGPS(); }));
        builder.AddAttribute(76, "Color", Color.Primary);
        // Connect stays disabled until both a device and an employee or vehicle are chosen.
        // Because both pickers re-render on change, it turns on as soon as the second choice is
        // made.
        builder.AddAttribute(77, "Disabled", UserDevice is null || EmployeeVehicle is null);
        // The button is also marked as a submit button, while the connection itself is started by
        // its OnClick handler.
        builder.AddAttribute(78, "ButtonType", ButtonType.Submit);
        builder.AddAttribute(79, "ChildContent", (RenderFragment)(text =>
            text.AddContent(80, (string)L["DalleRio.Web.Components.Store.Setting.Conneqtech.ConfigureTrackersDialog.Connect"])));
        builder.CloseComponent();
    }
}
