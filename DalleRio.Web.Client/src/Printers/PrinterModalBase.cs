/*
 * Backs a dialog that prints tickets for one external order on the customer, kitchen and label
 * printers. On initialisation it reads the stored printer ids from IPrinterProvider. Confirming
 * sends one print request for each selected printer type, in the order customer, kitchen, label,
 * and shows a snackbar for each result. The dialog then closes. ShowDialogAsync is the static
 * entry point that opens the dialog with its store, order and ticket-number parameters.
 */
using DalleRio.Web.Client.Application.Services;
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace DalleRio.Web.Client.Pages.Printers;

public class PrinterModalBase : WebPageComponentBase
{
    [Inject]
    protected IPrinterProvider PrinterProvider { get; set; } = default!;

    [CascadingParameter]
    private MudDialogInstance MudDialog { get; set; } = default!;

    [Parameter]
    public Guid StoreId { get; set; }

    [Parameter]
    public string ModalTitle { get; set; } = default!;

    [Parameter]
    public Guid ExternalOrderId { get; set; }
    /// <summary>
    /// Each flag decides whether ConfirmOnClick sends that type of ticket.
    /// </summary>
    protected bool IsCustomerPrinterSelected { get; set; }
    protected bool IsKitchenPrinterSelected { get; set; }
    protected bool IsLabelPrinterSelected { get; set; }
    /// <summary>
    /// True only when all three flags are on.
    /// </summary>
    protected bool IsAllPrinterSelected => IsCustomerPrinterSelected && IsKitchenPrinterSelected && IsLabelPrinterSelected;
    /// <summary>
    /// Picks the first of the customer, kitchen and label ids that passes IsNotNullOrEmpty, falling
    /// back to Guid.Empty. For example, with no customer id and kitchen id K, the result is K even
    /// if a label id is also set.
    /// </summary>
    protected Guid AllPrinterId =>
        SelectedCustomerPrinterId.IsNotNullOrEmpty()
            ? SelectedCustomerPrinterId!.Value
            : SelectedKitchenPrinterId!.IsNotNullOrEmpty()
                ? SelectedKitchenPrinterId!.Value
                : SelectedLabelPrinterId.IsNotNullOrEmpty()
                    ? SelectedLabelPrinterId!.Value
                    : Guid.Empty;
    protected Guid? SelectedCustomerPrinterId { get; set; }
    protected Guid? SelectedKitchenPrinterId { get; set; }
    protected Guid? SelectedLabelPrinterId { get; set; }

    /// <summary>
    /// The three lookups run one after another, and each result may be null.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        SelectedCustomerPrinterId = await PrinterProvider.GetSelectedCustomerPrinterIdAsync();
        SelectedKitchenPrinterId = await PrinterProvider.GetSelectedKitchenPrinterIdAsync();
        SelectedLabelPrinterId = await PrinterProvider.GetSelectedLabelPrinterIdAsync();
    }

    protected void AllOnClick()
    {
        // Toggles the whole group. If any flag is off, all three are switched on; only when all
        // three are already on are they all switched off.
        var selected = !IsCustomerPrinterSelected || !IsKitchenPrinterSelected || !IsLabelPrinterSelected;
        IsCustomerPrinterSelected = selected;
        IsKitchenPrinterSelected = selected;
        IsLabelPrinterSelected = selected;
        StateHasChanged();
    }

    protected async Task ConfirmOnClick()
    {
        try
        {
            // A response with Success false only shows an error snackbar, and the next selected
            // printer is still tried. A thrown exception skips the remaining prints.
            if (IsCustomerPrinterSelected)
            {
                var customerTicketResultDto = await WebApiClient.Stores.Orders.External.Actions.PrintCustomerTicketAsync(StoreId, ExternalOrderId);
                if (customerTicketResultDto.Success)
                {
                    Snackbar.Add(L["DalleRio.Web.Client.Pages.Printers.PrinterModal.Confirm.CustomerPrinter.Successful"], Severity.Success);
                }
                else
                {
                    Snackbar.Add(L["DalleRio.Web.Client.Pages.Printers.PrinterModal.Confirm.CustomerPrinter.Failed"], Severity.Error);
                }
            }

            if (IsKitchenPrinterSelected)
            {
                var kitchenTicketResultDto = await WebApiClient.Stores.Orders.External.Actions.PrintKitchenTicketAsync(StoreId, ExternalOrderId);
                if (kitchenTicketResultDto.Success)
                {
                    Snackbar.Add(L["DalleRio.Web.Client.Pages.Printers.PrinterModal.Confirm.KitchenPrinter.Successful"], Severity.Success);
                }
                else
                {
                    Snackbar.Add(L["DalleRio.Web.Client.Pages.Printers.PrinterModal.Confirm.KitchenPrinter.Failed"], Severity.Error);
                }
            }

            if (IsLabelPrinterSelected)
            {
                var labelTicketResultDto = await WebApiClient.Stores.Orders.External.Actions.PrintLabelTicketAsync(StoreId, ExternalOrderId);
                if (labelTicketResultDto.Success)
                {
                    Snackbar.Add(L["DalleRio.Web.Client.Pages.Printers.PrinterModal.Confirm.LabelPrinter.Successful"], Severity.Success);
                }
                else
                {
                    Snackbar.Add(L["DalleRio.Web.Client.Pages.Printers.PrinterModal.Confirm.LabelPrinter.Failed"], Severity.Error);
                }
            }

            // Reached only when no exception was thrown. On failure the dialog stays open and the
            // error goes to ErrorHandler.
            Close();
        }
        catch (Exception ex)
        {
            ErrorHandler.ProcessError(ex);
        }
    }

    /// <summary>
    /// Closes through Cancel, so callers get a cancelled DialogResult even after printing succeeds.
    /// </summary>
    protected void Close() => MudDialog.Cancel();

    /// <summary>
    /// The title parameter is built from the ticket number, so 42 gives "#42". The header is
    /// switched off and there is no close button.
    /// </summary>
    public static async Task<DialogResult> ShowDialogAsync(IDialogService dialogService, Guid storeId, Guid externalOrderId, int displayTicketNumber) => await dialogService.ForComponent<PrinterModal>()
        .WithOption(i => i.NoHeader, true)
        .WithOption(i => i.CloseButton, false)
        .WithParameter(i => i.StoreId, storeId)
        .WithParameter(i => i.ExternalOrderId, externalOrderId)
        .WithParameter(i => i.ModalTitle, $"#{displayTicketNumber}")
        .ShowAsync("Printer");
}
