/*
 * Renders a routed vehicle detail dialog by hand through RenderTreeBuilder calls, without markup.
 * BuildRenderTree opens a MudDialog. When IsLoading is true, it places an EditForm over Vehicle,
 * and the private Build*Row helpers fill the form's paper body in a fixed order. When IsLoading is
 * false, the dialog shows only a progress circle. Each input writes back into Vehicle or into
 * state such as SelectedVehicleId and IsExpandedAdditionalInformation through ValueChanged
 * callbacks, and EditMode decides which controls are enabled. The helpers share one rising
 * sequence-number range, so their call order and numbering must stay in step.
 */
using System;
using System.Linq.Expressions;
using DalleRio.Application.Client;
using DalleRio.Web.Domain.Enums;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;

namespace DalleRio.Web.Components.Store.Vehicle;

/// <summary>
/// The route matches only when the last segment parses as a Guid, so a path such as /vehicles/abc
/// does not reach this component. The value binds to VehicleId, which this class inherits from
/// VehicleBase along with the other state it reads.
/// </summary>
[Route("/vehicles/{VehicleId:guid}")]
public class Vehicle : VehicleBase
{
    /// <summary>
    /// Builds the whole tree on every render. Blazor's diff matches frames between renders by the
    /// sequence numbers passed to OpenComponent and AddAttribute, so each source position keeps a
    /// fixed number. The helpers continue the numbering where the previous one stops (53 then 54,
    /// 81 then 82), so any new control needs numbers that don't collide inside its fragment.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Returning before any frame is opened leaves the tree empty on this render, so neither
        // the dialog nor any binding to Vehicle is built.
        if (IsStoreOnTerminating) return;

        builder.OpenComponent<MudDialog>(0);
        // Adds the dallerio-dialog CSS class to the dialog, so styles can target it.
        builder.AddAttribute(1, "Class", "dallerio-dialog");
        // DialogContent is a RenderFragment lambda that runs with its own builder when MudDialog
        // renders its content. The IsLoading check inside is therefore read at that point, not
        // when the outer method runs.
        builder.AddAttribute(2, "DialogContent", (RenderFragment)(dialog =>
        {
            // When IsLoading is true, the form is built and the lambda returns early. When it is
            // false, control falls through to the spinner block that starts at sequence 330.
            if (IsLoading)
            {
                dialog.OpenComponent<EditForm>(3);
                // The inline style stretches the form across the full dialog width.
                dialog.AddAttribute(4, "style", "width: 100%;");
                // The form validates and submits this instance, a copy of the list's vehicle. The
                // field bindings below write straight into it, so edits change it before save.
                dialog.AddAttribute(5, "Model", (object)Vehicle);
                // The callback fires only after the validators attached to the EditContext report
                // no errors. The Save button in BuildActionRow is the submit trigger that starts
                // this.
                dialog.AddAttribute(6, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, HandleValidSubmit));
                // EditForm's ChildContent is a RenderFragment<EditContext>: the outer lambda
                // receives the context and returns the inner fragment. The context parameter
                // itself goes unused, because fields reach the EditContext through their For
                // expressions.
                dialog.AddAttribute(7, "ChildContent", (RenderFragment<EditContext>)(context => form =>
                {
                    // Registers data-annotation rules for the model with the EditContext. Without
                    // it, OnValidSubmit would fire without those checks, and For-linked fields
                    // would show no annotation messages.
                    form.OpenComponent<DataAnnotationsValidator>(8);
                    form.CloseComponent();
                    // A whitespace text node that mirrors layout formatting. It carries its own
                    // sequence number like any other frame.
                    form.AddMarkupContent(9, "\n                ");
                    form.OpenComponent<MudItem>(10);
                    // xs=12 makes the item span all twelve grid columns at every breakpoint.
                    form.AddAttribute(11, "xs", 12);
                    form.AddAttribute(12, "ChildContent", (RenderFragment)(item =>
                    {
                        item.OpenComponent<MudPaper>(13);
                        // pa-3 adds padding inside the paper; Elevation 0 and Square give a flat,
                        // square-cornered surface.
                        item.AddAttribute(14, "Class", "pa-3");
                        item.AddAttribute(15, "Elevation", 0);
                        item.AddAttribute(16, "Square", true);
                        item.AddAttribute(17, "ChildContent", (RenderFragment)(paper =>
                        {
                            // The rows are emitted in this order, and their sequence ranges climb
                            // with it: selection 18–53, name 55–81, type 83–126, identification
                            // 128–150, connection 151–178, extra details 179–268, actions 270–329.
                            // The markup calls at 54, 82, 127 and 269 fill the gaps between
                            // ranges.
                            BuildSelectionRow(paper);
                            paper.AddMarkupContent(54, "\n                        ");
                            BuildNameRow(paper);
                            paper.AddMarkupContent(82, "\n                        ");
                            BuildTypeRow(paper);
                            paper.AddMarkupContent(127, "\n                        ");
                            BuildIdentificationRow(paper);
                            // The connection row is emitted only when IsVehicleConnected() returns
                            // true. On a render where it is skipped, numbers 151–178 are absent,
                            // and the diff treats that block as removed.
                            if (IsVehicleConnected())
                            {
                                BuildConnectionRow(paper);
                            }
                            BuildAdditionalInformation(paper);
                            paper.AddMarkupContent(269, "\n                        ");
                            BuildActionRow(paper);
                        }));
                        item.CloseComponent();
                    }));
                    form.CloseComponent();
                }));
                dialog.CloseComponent();
                return;
            }

            // Reached only when IsLoading is false. Numbering starts at 330, above every form
            // number, so the spinner and the form never share a sequence value.
            dialog.OpenComponent<MudItem>(330);
            dialog.AddAttribute(331, "ChildContent", (RenderFragment)(item =>
            {
                // An indeterminate medium spinner with no text, shown as the dialog's only content
                // in this branch.
                item.OpenComponent<MudProgressCircular>(332);
                item.AddAttribute(333, "Size", Size.Medium);
                item.AddAttribute(334, "Indeterminate", true);
                item.CloseComponent();
            }));
            dialog.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Top row: a vehicle picker and an Edit button, both disabled while EditMode is true. The user
    /// must pick a vehicle and press Edit before the fields below unlock, and cannot switch
    /// vehicles in the middle of an edit.
    /// </summary>
    private void BuildSelectionRow(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudGrid>(18);
        builder.AddAttribute(19, "ChildContent", (RenderFragment)(grid =>
        {
            grid.OpenComponent<MudItem>(20);
            grid.AddAttribute(21, "xs", 12);
            // Half width (6 of 12 columns) from the sm breakpoint up; full width below it, where
            // the two cells stack.
            grid.AddAttribute(22, "sm", 6);
            grid.AddAttribute(23, "md", 6);
            grid.AddAttribute(24, "Class", "mb-2");
            grid.AddAttribute(25, "ChildContent", (RenderFragment)(cell =>
            {
                cell.OpenComponent<MudSelect<Guid>>(26);
                cell.AddAttribute(27, "Disabled", EditMode);
                cell.AddAttribute(28, "Label", (string)L["DalleRio.Web.Client.Pages.Vehicle.Vehicle.SelectedVehicle"]);
                cell.AddAttribute(29, "Required", true);
                cell.AddAttribute(30, "Variant", Variant.Text);
                cell.AddAttribute(31, "Margin", Margin.Dense);
                cell.AddAttribute(32, "Clearable", false);
                cell.AddAttribute(33, "Dense", true);
                // Manual two-way binding: Value pushes the current id into the select, and
                // ValueChanged stores the user's pick. Because the callback is created with this
                // as receiver, the component re-renders after the assignment.
                cell.AddAttribute(34, "Value", SelectedVehicleId);
                // Picking an entry only updates SelectedVehicleId. This lambda loads nothing into
                // Vehicle; the Edit button is the next step.
                cell.AddAttribute(35, "ValueChanged", EventCallback.Factory.Create<Guid>(this, value => SelectedVehicleId = value));
                cell.AddAttribute(36, "ChildContent", (RenderFragment)(select =>
                {
                    // Adds one option per entry in Vehicles, each showing Name and carrying Id.
                    // Every option reuses sequence 37, as loop bodies do, and no key is set, so
                    // the diff pairs old and new options by position. An empty Vehicles list
                    // leaves the select with no options.
                    foreach (var vehicle in Vehicles)
                    {
                        select.OpenComponent<MudSelectItem<Guid>>(37);
                        select.AddAttribute(38, "Value", vehicle.Id);
                        select.AddAttribute(39, "ChildContent", (RenderFragment)(option =>
                        {
                            option.AddContent(40, vehicle.Name);
                        }));
                        select.CloseComponent();
                    }
                }));
                cell.CloseComponent();
            }));
            grid.CloseComponent();
            grid.AddMarkupContent(41, "\n                            ");
            grid.OpenComponent<MudItem>(42);
            grid.AddAttribute(43, "xs", 12);
            grid.AddAttribute(44, "sm", 6);
            grid.AddAttribute(45, "md", 6);
            grid.AddAttribute(46, "ChildContent", (RenderFragment)(cell =>
            {
                cell.OpenComponent<MudButton>(47);
                cell.AddAttribute(48, "Variant", Variant.Filled);
                cell.AddAttribute(49, "Disabled", EditMode);
                // Drops the MouseEventArgs and calls OnEdit. This is the only control in the
                // dialog that calls OnEdit, and it is disabled once EditMode is on.
                cell.AddAttribute(50, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, _ => OnEdit()));
                cell.AddAttribute(51, "Color", Color.Primary);
                cell.AddAttribute(52, "ChildContent", (RenderFragment)(button =>
                {
                    // The label reads Editing while EditMode is true (the button is disabled then)
                    // and Edit otherwise.
                    button.AddContent(53, EditMode
                        ? (string)L["DalleRio.Web.Client.Pages.Vehicle.Vehicle.Editing"]
                        : (string)L["DalleRio.Web.Client.Pages.Vehicle.Vehicle.Edit"]);
                }));
                cell.CloseComponent();
            }));
            grid.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Name and color fields. Their For expressions point at Vehicle.Name and Vehicle.Color, which
    /// lets each MudTextField find the validation messages for exactly that property in the
    /// EditContext.
    /// </summary>
    private void BuildNameRow(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudGrid>(55);
        builder.AddAttribute(56, "ChildContent", (RenderFragment)(grid =>
        {
            grid.OpenComponent<MudItem>(57);
            grid.AddAttribute(58, "xs", 12);
            grid.AddAttribute(59, "sm", 6);
            grid.AddAttribute(60, "md", 6);
            grid.AddAttribute(61, "ChildContent", (RenderFragment)(cell =>
            {
                cell.OpenComponent<MudTextField<string>>(62);
                // This is the inverse of the selection row: edit fields are disabled while
                // EditMode is false, so in view mode the values show but can't be changed.
                cell.AddAttribute(63, "Disabled", !EditMode);
                cell.AddAttribute(64, "Label", (string)L["DalleRio.Web.Client.Pages.Vehicle.InsertVehicle.Name"]);
                // Required plus RequiredError makes MudBlazor run its own empty-value check with
                // that message, in addition to any data annotation on Name.
                cell.AddAttribute(65, "Required", true);
                cell.AddAttribute(66, "RequiredError", (string)L["NameRequired"]);
                cell.AddAttribute(67, "For", (Expression<Func<string>>)(() => Vehicle.Name));
                cell.AddAttribute(68, "Value", Vehicle.Name);
                // Each keystroke's committed value is assigned to Vehicle.Name. The callback's
                // receiver is this, so the component re-renders afterwards and Value reflects the
                // new text.
                cell.AddAttribute(69, "ValueChanged", EventCallback.Factory.Create<string>(this, value => Vehicle.Name = value));
                cell.CloseComponent();
            }));
            grid.CloseComponent();
            grid.AddMarkupContent(70, "\n                            ");
            grid.OpenComponent<MudItem>(71);
            grid.AddAttribute(72, "xs", 12);
            grid.AddAttribute(73, "sm", 6);
            grid.AddAttribute(74, "md", 6);
            grid.AddAttribute(75, "ChildContent", (RenderFragment)(cell =>
            {
                cell.OpenComponent<MudTextField<string>>(76);
                cell.AddAttribute(77, "Disabled", !EditMode);
                cell.AddAttribute(78, "Label", (string)L["DalleRio.Web.Client.Pages.Vehicle.InsertVehicle.VehicleColor"]);
                // The color field has no Required flag, so an empty color passes MudBlazor's own
                // check. Any rule for Color would have to come from a data annotation reached
                // through this For.
                cell.AddAttribute(79, "For", (Expression<Func<string>>)(() => Vehicle.Color));
                cell.AddAttribute(80, "Value", Vehicle.Color);
                cell.AddAttribute(81, "ValueChanged", EventCallback.Factory.Create<string>(this, value => Vehicle.Color = value));
                cell.CloseComponent();
            }));
            grid.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Type, brand and model row: a half-width type select followed by two quarter-width text
    /// fields (6 + 3 + 3 = 12 columns from sm up).
    /// </summary>
    private void BuildTypeRow(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudGrid>(83);
        builder.AddAttribute(84, "ChildContent", (RenderFragment)(grid =>
        {
            grid.OpenComponent<MudItem>(85);
            grid.AddAttribute(86, "xs", 12);
            grid.AddAttribute(87, "sm", 6);
            grid.AddAttribute(88, "md", 6);
            grid.AddAttribute(89, "ChildContent", (RenderFragment)(cell =>
            {
                cell.OpenComponent<MudSelect<VehicleTypes>>(90);
                cell.AddAttribute(91, "Variant", Variant.Text);
                cell.AddAttribute(92, "Disabled", !EditMode);
                cell.AddAttribute(93, "Required", true);
                cell.AddAttribute(94, "RequiredError", (string)L["DalleRio.Web.Client.Pages.Vehicle.InsertVehicle.TypeRequired"]);
                // The For expression is typed Func<VehicleTypes> to match the select's generic
                // type, so validation messages for Vehicle.Type attach to this select.
                cell.AddAttribute(95, "For", (Expression<Func<VehicleTypes>>)(() => Vehicle.Type));
                cell.AddAttribute(96, "Value", Vehicle.Type);
                cell.AddAttribute(97, "ValueChanged", EventCallback.Factory.Create<VehicleTypes>(this, value => Vehicle.Type = value));
                cell.AddAttribute(98, "ChildContent", (RenderFragment)(select =>
                {
                    select.OpenComponent<MudSelectItem<VehicleTypes>>(99);
                    // The first option carries default(VehicleTypes) with a prompt text. A vehicle
                    // whose Type is still the default therefore shows the prompt instead of a
                    // blank select.
                    select.AddAttribute(100, "Value", default(VehicleTypes));
                    select.AddAttribute(101, "ChildContent", (RenderFragment)(option =>
                    {
                        option.AddContent(102, (string)L["DalleRio.Web.Client.Pages.Vehicle.InsertVehicle.PleaseSelectVehicleType"]);
                    }));
                    select.CloseComponent();
                    // Adds one option per value in VehiclesTypes. No ChildContent is given, so
                    // MudSelectItem decides the displayed text. All these options share sequence
                    // 103 and are matched by position on re-render.
                    foreach (var item in VehiclesTypes)
                    {
                        select.OpenComponent<MudSelectItem<VehicleTypes>>(103);
                        select.AddAttribute(104, "Value", item);
                        select.CloseComponent();
                    }
                }));
                cell.CloseComponent();
            }));
            grid.CloseComponent();
            grid.AddMarkupContent(105, "\n                            ");
            grid.OpenComponent<MudItem>(106);
            grid.AddAttribute(107, "xs", 12);
            grid.AddAttribute(108, "sm", 3);
            grid.AddAttribute(109, "md", 3);
            grid.AddAttribute(110, "ChildContent", (RenderFragment)(cell =>
            {
                cell.OpenComponent<MudTextField<string>>(111);
                cell.AddAttribute(112, "Disabled", !EditMode);
                // Brand and Model set neither Required nor For, so no field-level validation
                // message is tied to them in this form.
                cell.AddAttribute(113, "Label", (string)L["DalleRio.Web.Client.Pages.Vehicle.InsertVehicle.Brand"]);
                cell.AddAttribute(114, "Value", Vehicle.Brand);
                cell.AddAttribute(115, "ValueChanged", EventCallback.Factory.Create<string>(this, value => Vehicle.Brand = value));
                cell.CloseComponent();
            }));
            grid.CloseComponent();
            grid.AddMarkupContent(116, "\n                            ");
            grid.OpenComponent<MudItem>(117);
            grid.AddAttribute(118, "xs", 12);
            grid.AddAttribute(119, "sm", 3);
            grid.AddAttribute(120, "md", 3);
            grid.AddAttribute(121, "ChildContent", (RenderFragment)(cell =>
            {
                cell.OpenComponent<MudTextField<string>>(122);
                cell.AddAttribute(123, "Disabled", !EditMode);
                cell.AddAttribute(124, "Label", (string)L["DalleRio.Web.Client.Pages.Vehicle.InsertVehicle.Model"]);
                cell.AddAttribute(125, "Value", Vehicle.Model);
                cell.AddAttribute(126, "ValueChanged", EventCallback.Factory.Create<string>(this, value => Vehicle.Model = value));
                cell.CloseComponent();
            }));
            grid.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// License plate and chassis number, each half width from sm up. Both bind without For, so no
    /// EditContext message is linked to these fields even if the model carries annotations for
    /// them.
    /// </summary>
    private void BuildIdentificationRow(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudGrid>(128);
        builder.AddAttribute(129, "ChildContent", (RenderFragment)(grid =>
        {
            grid.OpenComponent<MudItem>(130);
            grid.AddAttribute(131, "xs", 12);
            grid.AddAttribute(132, "sm", 6);
            grid.AddAttribute(133, "md", 6);
            grid.AddAttribute(134, "ChildContent", (RenderFragment)(cell =>
            {
                cell.OpenComponent<MudTextField<string>>(135);
                cell.AddAttribute(136, "Disabled", !EditMode);
                cell.AddAttribute(137, "Label", (string)L["DalleRio.Web.Client.Pages.Vehicle.InsertVehicle.LicensePlate"]);
                cell.AddAttribute(138, "Value", Vehicle.LicencePlate);
                cell.AddAttribute(139, "ValueChanged", EventCallback.Factory.Create<string>(this, value => Vehicle.LicencePlate = value));
                cell.CloseComponent();
            }));
            grid.CloseComponent();
            grid.AddMarkupContent(140, "\n                            ");
            grid.OpenComponent<MudItem>(141);
            grid.AddAttribute(142, "xs", 12);
            grid.AddAttribute(143, "sm", 6);
            grid.AddAttribute(144, "md", 6);
            grid.AddAttribute(145, "ChildContent", (RenderFragment)(cell =>
            {
                cell.OpenComponent<MudTextField<string>>(146);
                cell.AddAttribute(147, "Disabled", !EditMode);
                cell.AddAttribute(148, "Label", (string)L["DalleRio.Web.Client.Pages.Vehicle.InsertVehicle.ChassisNumber"]);
                cell.AddAttribute(149, "Value", Vehicle.ChassisNumber);
                cell.AddAttribute(150, "ValueChanged", EventCallback.Factory.Create<string>(this, value => Vehicle.ChassisNumber = value));
                cell.CloseComponent();
            }));
            grid.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Device row, built only for a connected vehicle. It shows the device name and IMEI as
    /// read-only text, plus a button that removes the connection and works only in EditMode.
    /// </summary>
    private void BuildConnectionRow(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudGrid>(151);
        // align-end aligns the grid's items to the end of the cross axis, so the field and the
        // button line up along their bottom edge.
        builder.AddAttribute(152, "Class", "align-end");
        builder.AddAttribute(153, "ChildContent", (RenderFragment)(grid =>
        {
            grid.OpenComponent<MudItem>(154);
            grid.AddAttribute(155, "xs", 12);
            grid.AddAttribute(156, "sm", 6);
            grid.AddAttribute(157, "md", 6);
            grid.AddAttribute(158, "ChildContent", (RenderFragment)(cell =>
            {
                cell.OpenComponent<MudField>(159);
                cell.AddAttribute(160, "Label", (string)L["DalleRio.Web.Client.Pages.Vehicle.Vehicle.Device"]);
                cell.AddAttribute(161, "ChildContent", (RenderFragment)(field =>
                {
                    // Three separate text frames render as Name - Imei. Adding null content
                    // renders nothing for that frame, leaving only the separator.
                    field.AddContent(162, UserDevice.Name);
                    field.AddContent(163, " - ");
                    field.AddContent(164, UserDevice.Imei);
                }));
                cell.CloseComponent();
            }));
            grid.CloseComponent();
            grid.AddMarkupContent(165, "\n                                ");
            grid.OpenComponent<MudItem>(166);
            grid.AddAttribute(167, "xs", 12);
            grid.AddAttribute(168, "sm", 6);
            grid.AddAttribute(169, "md", 6);
            grid.AddAttribute(170, "ChildContent", (RenderFragment)(cell =>
            {
                cell.OpenComponent<MudButton>(171);
                cell.AddAttribute(172, "Color", Color.Error);
                cell.AddAttribute(173, "StartIcon", Icon.Lock.Solid);
                cell.AddAttribute(174, "Variant", Variant.Outlined);
                cell.AddAttribute(175, "Disabled", !EditMode);
                // Calls RemoveConnection directly. The button sets no ButtonType, so it uses
                // MudButton's default plain button rather than submit, and the form's validation
                // does not run.
                cell.AddAttribute(176, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, _ => RemoveConnection()));
                cell.AddAttribute(177, "ChildContent", (RenderFragment)(button =>
                {
                    button.AddContent(178, (string)L["DalleRio.Web.Client.Pages.Vehicle.Vehicle.RemoveConnection"]);
                }));
                cell.CloseComponent();
            }));
            grid.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Collapsible panel with the extra details. It holds one row of three dates (last maintenance,
    /// next periodic inspection, warranty end) and one usage row (construction year, kilometres at
    /// purchase, in-use date). Each cell is md=4, so three fit on a 12-column row.
    /// </summary>
    private void BuildAdditionalInformation(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudGrid>(179);
        builder.AddAttribute(180, "ChildContent", (RenderFragment)(grid =>
        {
            grid.OpenComponent<MudExpansionPanel>(181);
            grid.AddAttribute(182, "Class", "mt-6");
            // The header text follows the same flag as Expanded, so it reads Hide while the panel
            // is open and Show while it is closed. Both attributes must read the one flag to stay
            // in agreement.
            grid.AddAttribute(183, "Text", IsExpandedAdditionalInformation
                ? (string)L["DalleRio.Web.Client.Pages.Vehicle.InsertVehicle.HideAdditionalInformation"]
                : (string)L["DalleRio.Web.Client.Pages.Vehicle.InsertVehicle.ShowAdditionalInformation"]);
            grid.AddAttribute(184, "Expanded", IsExpandedAdditionalInformation);
            // ExpandedChanged writes the panel's new state back to the flag, so the header text
            // swaps on the re-render that follows a click.
            grid.AddAttribute(185, "ExpandedChanged", EventCallback.Factory.Create<bool>(this, value => IsExpandedAdditionalInformation = value));
            grid.AddAttribute(186, "ChildContent", (RenderFragment)(panel =>
            {
                panel.OpenComponent<MudGrid>(187);
                panel.AddAttribute(188, "ChildContent", (RenderFragment)(dates =>
                {
                    dates.OpenComponent<MudItem>(189);
                    dates.AddAttribute(190, "xs", 12);
                    dates.AddAttribute(191, "sm", 6);
                    dates.AddAttribute(192, "md", 4);
                    dates.AddAttribute(193, "ChildContent", (RenderFragment)(cell =>
                    {
                        cell.OpenComponent<MudDatePicker>(194);
                        cell.AddAttribute(195, "Disabled", !EditMode);
                        cell.AddAttribute(196, "Variant", Variant.Text);
                        // The display format comes from StoreCultureInfo's short date pattern. The
                        // bound value stays a DateTime?, and null leaves the field empty.
                        cell.AddAttribute(197, "DateFormat", StoreCultureInfo.DateTimeFormat.ShortDatePattern);
                        cell.AddAttribute(198, "Label", (string)L["DalleRio.Web.Client.Pages.Vehicle.InsertVehicle.LastCheckMoment"]);
                        cell.AddAttribute(199, "Date", Vehicle.LastMaintenanceAt);
                        // The picked date, or null, is stored on Vehicle.LastMaintenanceAt as
                        // given, with no range check against the other dates.
                        cell.AddAttribute(200, "DateChanged", EventCallback.Factory.Create<DateTime?>(this, value => Vehicle.LastMaintenanceAt = value));
                        cell.CloseComponent();
                    }));
                    dates.CloseComponent();
                    dates.AddMarkupContent(201, "\n                                    ");
                    dates.OpenComponent<MudItem>(202);
                    dates.AddAttribute(203, "xs", 12);
                    dates.AddAttribute(204, "sm", 6);
                    dates.AddAttribute(205, "md", 4);
                    dates.AddAttribute(206, "ChildContent", (RenderFragment)(cell =>
                    {
                        cell.OpenComponent<MudDatePicker>(207);
                        cell.AddAttribute(208, "Disabled", !EditMode);
                        cell.AddAttribute(209, "Variant", Variant.Text);
                        cell.AddAttribute(210, "DateFormat", StoreCultureInfo.DateTimeFormat.ShortDatePattern);
                        cell.AddAttribute(211, "Label", (string)L["DalleRio.Web.Client.Pages.Vehicle.InsertVehicle.CheckValidUntil"]);
                        // Bound to UpcommingPeriodicTechnicalInspection with the same
                        // Date/DateChanged pattern and format as the other date pickers.
                        cell.AddAttribute(212, "Date", Vehicle.UpcommingPeriodicTechnicalInspection);
                        cell.AddAttribute(213, "DateChanged", EventCallback.Factory.Create<DateTime?>(this, value => Vehicle.UpcommingPeriodicTechnicalInspection = value));
                        cell.CloseComponent();
                    }));
                    dates.CloseComponent();
                    dates.AddMarkupContent(214, "\n                                    ");
                    dates.OpenComponent<MudItem>(215);
                    dates.AddAttribute(216, "xs", 12);
                    dates.AddAttribute(217, "sm", 6);
                    dates.AddAttribute(218, "md", 4);
                    dates.AddAttribute(219, "ChildContent", (RenderFragment)(cell =>
                    {
                        cell.OpenComponent<MudDatePicker>(220);
                        cell.AddAttribute(221, "Disabled", !EditMode);
                        cell.AddAttribute(222, "Variant", Variant.Text);
                        cell.AddAttribute(223, "DateFormat", StoreCultureInfo.DateTimeFormat.ShortDatePattern);
                        cell.AddAttribute(224, "Label", (string)L["DalleRio.Web.Client.Pages.Vehicle.InsertVehicle.EndOfWarranty"]);
                        // The warranty end follows the same pattern; none of the three dates is
                        // compared with another here.
                        cell.AddAttribute(225, "Date", Vehicle.WarrantyExpiresAt);
                        cell.AddAttribute(226, "DateChanged", EventCallback.Factory.Create<DateTime?>(this, value => Vehicle.WarrantyExpiresAt = value));
                        cell.CloseComponent();
                    }));
                    dates.CloseComponent();
                }));
                panel.CloseComponent();
                panel.AddMarkupContent(227, "\n                                ");
                panel.OpenComponent<MudGrid>(228);
                panel.AddAttribute(229, "ChildContent", (RenderFragment)(usage =>
                {
                    usage.OpenComponent<MudItem>(230);
                    usage.AddAttribute(231, "xs", 12);
                    usage.AddAttribute(232, "sm", 6);
                    usage.AddAttribute(233, "md", 4);
                    usage.AddAttribute(234, "ChildContent", (RenderFragment)(cell =>
                    {
                        cell.OpenComponent<MudDatePicker>(235);
                        cell.AddAttribute(236, "Disabled", !EditMode);
                        cell.AddAttribute(237, "Label", (string)L["DalleRio.Web.Client.Pages.Vehicle.InsertVehicle.ConstructionYear"]);
                        // DateFormat yyyy shows only the year in the input, so the helper text
                        // below shows the whole stored date, formatted with the current culture's
                        // ToShortDateString. When ConstructionYear is null, the helper text is
                        // null and nothing is shown.
                        cell.AddAttribute(238, "HelperText", Vehicle.ConstructionYear?.ToShortDateString());
                        cell.AddAttribute(239, "OpenTo", OpenTo.Month);
                        // FixMonth and FixDay pin the picker to today's month and day, so the user
                        // chooses only a year, and the stored DateTime takes the current month and
                        // day. These values are read from DateTime.Today on each render.
                        cell.AddAttribute(240, "FixMonth", (int?)DateTime.Today.Month);
                        cell.AddAttribute(241, "FixDay", (int?)DateTime.Today.Day);
                        cell.AddAttribute(242, "DateFormat", "yyyy");
                        cell.AddAttribute(243, "Date", Vehicle.ConstructionYear);
                        cell.AddAttribute(244, "DateChanged", EventCallback.Factory.Create<DateTime?>(this, value => Vehicle.ConstructionYear = value));
                        cell.CloseComponent();
                    }));
                    usage.CloseComponent();
                    usage.AddMarkupContent(245, "\n                                    ");
                    usage.OpenComponent<MudItem>(246);
                    usage.AddAttribute(247, "xs", 12);
                    usage.AddAttribute(248, "sm", 6);
                    usage.AddAttribute(249, "md", 4);
                    usage.AddAttribute(250, "ChildContent", (RenderFragment)(cell =>
                    {
                        // The field is typed int, so it converts the entered text to a whole
                        // number before ValueChanged assigns it to KmRegistrationBought.
                        cell.OpenComponent<MudTextField<int>>(251);
                        cell.AddAttribute(252, "Disabled", !EditMode);
                        cell.AddAttribute(253, "Label", (string)L["DalleRio.Web.Client.Pages.Vehicle.InsertVehicle.DrivenKilometersWhenBought"]);
                        cell.AddAttribute(254, "Value", Vehicle.KmRegistrationBought);
                        cell.AddAttribute(255, "ValueChanged", EventCallback.Factory.Create<int>(this, value => Vehicle.KmRegistrationBought = value));
                        cell.CloseComponent();
                    }));
                    usage.CloseComponent();
                    usage.AddMarkupContent(256, "\n                                    ");
                    usage.OpenComponent<MudItem>(257);
                    usage.AddAttribute(258, "xs", 12);
                    usage.AddAttribute(259, "sm", 6);
                    usage.AddAttribute(260, "md", 4);
                    usage.AddAttribute(261, "ChildContent", (RenderFragment)(cell =>
                    {
                        cell.OpenComponent<MudDatePicker>(262);
                        cell.AddAttribute(263, "Disabled", !EditMode);
                        cell.AddAttribute(264, "Variant", Variant.Text);
                        cell.AddAttribute(265, "DateFormat", StoreCultureInfo.DateTimeFormat.ShortDatePattern);
                        cell.AddAttribute(266, "Label", (string)L["DalleRio.Web.Client.Pages.Vehicle.InsertVehicle.InUseSince"]);
                        // The in-use date uses StoreCultureInfo's short date pattern, unlike the
                        // year-only construction picker beside it.
                        cell.AddAttribute(267, "Date", Vehicle.InUseSince);
                        cell.AddAttribute(268, "DateChanged", EventCallback.Factory.Create<DateTime?>(this, value => Vehicle.InUseSince = value));
                        cell.CloseComponent();
                    }));
                    usage.CloseComponent();
                }));
                panel.CloseComponent();
            }));
            grid.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Footer buttons, switched by EditMode. In view mode: an empty 10-column spacer and a 2-column
    /// Close button (10 + 2 = 12). In edit mode: an 8-column spacer, 1-column Cancel, 1-column
    /// spacer and 2-column Save (8 + 1 + 1 + 2 = 12).
    /// </summary>
    private void BuildActionRow(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudGrid>(270);
        builder.AddAttribute(271, "ChildContent", (RenderFragment)(grid =>
        {
            if (!EditMode)
            {
                // This empty MudItem only pushes the button to the right on sm and wider screens.
                // On xs, each item takes the full width and they stack.
                grid.OpenComponent<MudItem>(272);
                grid.AddAttribute(273, "xs", 12);
                grid.AddAttribute(274, "sm", 10);
                grid.AddAttribute(275, "md", 10);
                grid.CloseComponent();
                grid.AddMarkupContent(276, "\n                                ");
                grid.OpenComponent<MudItem>(277);
                grid.AddAttribute(278, "xs", 12);
                grid.AddAttribute(279, "sm", 2);
                grid.AddAttribute(280, "md", 2);
                grid.AddAttribute(281, "ChildContent", (RenderFragment)(cell =>
                {
                    cell.OpenComponent<MudButton>(282);
                    // A fixed left margin shifts the Close button inside its 2-column cell.
                    cell.AddAttribute(283, "Style", "margin-left: 51px;");
                    cell.AddAttribute(284, "Variant", Variant.Filled);
                    // Close calls OnClose without going through the form, so no validation or
                    // OnValidSubmit runs.
                    cell.AddAttribute(285, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, _ => OnClose()));
                    cell.AddAttribute(286, "Color", Color.Primary);
                    cell.AddAttribute(287, "ChildContent", (RenderFragment)(button =>
                    {
                        button.AddContent(288, (string)L["DalleRio.Web.Client.Pages.Vehicle.InsertVehicle.Close"]);
                    }));
                    cell.CloseComponent();
                }));
                grid.CloseComponent();
                // Returning here keeps the edit-mode buttons (sequences 289–329) out of the tree.
                // Both branches live in the same grid fragment with distinct numbers, so switching
                // modes swaps one set for the other.
                return;
            }

            grid.OpenComponent<MudItem>(289);
            grid.AddAttribute(290, "xs", 12);
            grid.AddAttribute(291, "sm", 8);
            grid.AddAttribute(292, "md", 8);
            grid.CloseComponent();
            grid.AddMarkupContent(293, "\n                                ");
            grid.OpenComponent<MudItem>(294);
            grid.AddAttribute(295, "xs", 12);
            grid.AddAttribute(296, "sm", 1);
            grid.AddAttribute(297, "md", 1);
            grid.AddAttribute(298, "ChildContent", (RenderFragment)(cell =>
            {
                cell.OpenComponent<MudButton>(299);
                cell.AddAttribute(300, "Variant", Variant.Filled);
                // Cancel calls OnCancelEdit and, with no ButtonType set, does not submit, so
                // validation is skipped. Values already written into Vehicle by the bindings stay
                // as they are unless OnCancelEdit changes them.
                cell.AddAttribute(301, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, _ => OnCancelEdit()));
                cell.AddAttribute(302, "Color", Color.Error);
                cell.AddAttribute(303, "ChildContent", (RenderFragment)(button =>
                {
                    button.AddContent(304, (string)L["Cancel"]);
                }));
                cell.CloseComponent();
            }));
            grid.CloseComponent();
            grid.AddMarkupContent(305, "\n                                ");
            grid.OpenComponent<MudItem>(306);
            grid.AddAttribute(307, "xs", 12);
            grid.AddAttribute(308, "sm", 1);
            grid.AddAttribute(309, "md", 1);
            // A 1-column spacer between Cancel and Save.
            grid.CloseComponent();
            grid.AddMarkupContent(310, "\n                                ");
            grid.OpenComponent<MudItem>(311);
            grid.AddAttribute(312, "xs", 12);
            grid.AddAttribute(313, "sm", 2);
            grid.AddAttribute(314, "md", 2);
            grid.AddAttribute(315, "ChildContent", (RenderFragment)(cell =>
            {
                cell.OpenComponent<MudButton>(316);
                // Disabled while IsButtonProcess is true, so the button can't trigger another
                // submit while the flag is set.
                cell.AddAttribute(317, "Disabled", IsButtonProcess);
                cell.AddAttribute(318, "StartIcon", Icon.Save.Solid);
                cell.AddAttribute(319, "Variant", Variant.Filled);
                cell.AddAttribute(320, "Color", Color.Success);
                // Submit type makes this button submit the enclosing EditForm: validation runs,
                // and HandleValidSubmit is called only if it passes.
                cell.AddAttribute(321, "ButtonType", ButtonType.Submit);
                cell.AddAttribute(322, "ChildContent", (RenderFragment)(button =>
                {
                    // While IsButtonProcess is true, a small spinner takes the place of the Save
                    // text. The return skips the text, so the button never shows both.
                    if (IsButtonProcess)
                    {
                        button.OpenComponent<MudProgressCircular>(323);
                        button.AddAttribute(324, "Class", "ms-n1");
                        button.AddAttribute(325, "Size", Size.Small);
                        button.AddAttribute(326, "Indeterminate", true);
                        button.CloseComponent();
                        return;
                    }

                    button.OpenComponent<MudText>(327);
                    button.AddAttribute(328, "ChildContent", (RenderFragment)(text =>
                    {
                        // The Save label is wrapped in MudText, so the button content gets
                        // MudBlazor's typography styling.
                        text.AddContent(329, (string)L["DalleRio.Web.Client.Pages.Vehicle.InsertVehicle.Save"]);
                    }));
                    button.CloseComponent();
                }));
                cell.CloseComponent();
            }));
            grid.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
