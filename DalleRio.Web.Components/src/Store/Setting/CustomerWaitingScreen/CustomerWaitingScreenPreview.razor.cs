/*
 * Supplies a preview dialog's code-behind with inline CSS strings and a fixed set of sample
 * orders, split into a "preparing" list and a "done" list. Each style property rebuilds its string
 * from Settings every time it is read, so the markup always reflects the current settings at
 * render time. Settings must be assigned before any style is read, or the property access throws a
 * NullReferenceException.
 */
using System.Collections.Generic;
using DalleRio.Web.Components.Store.Setting.Model;
using DalleRio.Web.Domain.Models.Views;
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace DalleRio.Web.Components.Store.Setting.CustomerWaitingScreen;

public class CustomerWaitingScreenPreviewBase : DalleRio.Application.Client.Components.Mud.MudComponentBase
{
    [CascadingParameter] private MudDialogInstance MudDialog { get; set; }

    [Parameter]
    public CustomerWaitingScreenSettings Settings { get; set; }

    /// <summary>
    /// The header style for the preparation column is bold and carries the background colour. The
    /// font size gets a "pt" suffix, so a size of 14 becomes "font-size: 14pt;".
    /// </summary>
    protected string PreperationHeaderStyle => $@"font-weight: bold;
        font-family: {Settings.TypefaceOfLayoutOfPreperation};
        font-size: {Settings.FontSizeOfLayoutOfPreperation}pt;
        color: {Settings.TextColorOfLayoutOfPreperation};
        background-color: {Settings.BackgroundColorOfLayoutOfPreperation};";

    /// <summary>
    /// Item rows of the preparation column share the header's font settings but have no background
    /// colour, and they get 30px of bottom spacing instead.
    /// </summary>
    protected string PreperationItemStyle => $@"padding-bottom: 30px;
        font-family: {Settings.TypefaceOfLayoutOfPreperation};
        font-size: {Settings.FontSizeOfLayoutOfPreperation}pt;
        color: {Settings.TextColorOfLayoutOfPreperation};";

    protected string LayoutDoneHeaderStyle => $@"font-weight: bold;
        font-family: {Settings.TypefaceOfLayoutOfDone};
        font-size: {Settings.FontSizeOfLayoutOfDone}pt;
        color: {Settings.TextColorOfLayoutOfDone};
        background-color: {Settings.BackgroundColorOfLayoutOfDone};";

    /// <summary>
    /// Item rows of the done column are centred and, unlike the preparation items, repeat the
    /// header's background colour.
    /// </summary>
    protected string LayoutDoneItemStyle => $@"text-align: center;
        font-family: {Settings.TypefaceOfLayoutOfDone};
        font-size: {Settings.FontSizeOfLayoutOfDone}pt;
        color:{Settings.TextColorOfLayoutOfDone};
        background-color:{Settings.BackgroundColorOfLayoutOfDone};";

    /// <summary>
    /// Sample data created once per component instance: five orders in preparation numbered 12345
    /// to 12349 and five done orders numbered 12350 to 12354.
    /// </summary>
    protected CustomerWaitingModel Model { get; set; } = new()
    {
        PrepearingList = new List<CustomerWaitingDetailModel>
        {
            new CustomerWaitingDetailModel() { OrderNumber = 12345, CustomerFullName = "John Doe" },
            new CustomerWaitingDetailModel() { OrderNumber = 12346, CustomerFullName = "Jane Smith" },
            new CustomerWaitingDetailModel() { OrderNumber = 12347, CustomerFullName = "Robert Johnson" },
            new CustomerWaitingDetailModel() { OrderNumber = 12348, CustomerFullName = "Michael Brown" },
            new CustomerWaitingDetailModel() { OrderNumber = 12349, CustomerFullName = "Emily Davis" }
        },
        DoneList = new List<CustomerWaitingDetailModel>
        {
            new CustomerWaitingDetailModel() { OrderNumber = 12350, CustomerFullName = "Sarah Miller" },
            new CustomerWaitingDetailModel() { OrderNumber = 12351, CustomerFullName = "James Wilson" },
            new CustomerWaitingDetailModel() { OrderNumber = 12352, CustomerFullName = "Patricia Moore" },
            new CustomerWaitingDetailModel() { OrderNumber = 12353, CustomerFullName = "Richard Taylor" },
            new CustomerWaitingDetailModel() { OrderNumber = 12354, CustomerFullName = "Linda Anderson" }
        }
    };
}
