/*
 * Shows a dialog for sending a "too late" SMS to an order's customer, and closes it when another
 * user's SMS for the same order is reported delivered. On initialization it subscribes to the
 * order's completion route. It then fills in a missing customer address from the store's location.
 * Every parameter set reloads the sales channel, which sending needs in order to pick a matching
 * rule. Sending builds an SmsModel from the store SMS settings and the rule's text, and closes the
 * dialog with Ok(true) when the request succeeds.
 */
using DalleRio.Application.Clients;
using DalleRio.Application.SignalR.Message;
using DalleRio.Web.Client.Application.Services;
using DalleRio.Web.Client.Pages.Order.CommonService;
using DalleRio.Web.Domain.Enums;
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Web.Domain.Models.Sms;
using DalleRio.Web.Domain.Models.Views;
using DalleRio.Web.Domain.Settings;
using DalleRio.Web.Domain.Settings.Store;
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace DalleRio.Web.Client.Pages.Order.OrderList.OrderLateSmsDialog;

public class OrderLateSmsDialogBase : WebPageComponentBase
{
    [CascadingParameter]
    private MudDialogInstance MudDialog { get; set; }

    [Inject]
    protected IOrderCommonService OrderCommonService { get; set; }

    [Inject]
    protected ISalesChannelProvider SalesChannelProvider { get; set; }

    [Inject]
    public IStoreSettingsCollection StoreSettingsCollection { get; set; }

    [Inject]
    protected IStoreOrderSettings StoreOrderSettings { get; set; }

    [Parameter]
    public OrderDetailViewModel OrderDetailViewModel { get; set; }

    protected SalesChannel SalesChannel { get; private set; }

    protected bool CustomerAddressIsNull { get; set; }

    protected override async Task OnInitializedAsync()
    {
        // Every dialog instance registers its own handler for this order's completion route, under
        // its own id, so Dispose removes it.
        AddSignalRMessageHandler(SignalRRoutingKeys.Notifications.Sms.Orders.TooLate.Completed(OrderDetailViewModel.ExternalOrderId), OnHandleLateSmsSentAsync);

        await CustomerAddressControlAsync();
    }

    protected override async Task OnParametersSetAsync()
    {
        SalesChannel = await SalesChannelProvider.GetAsync(OrderDetailViewModel.SalesChannelId);
    }

    protected Task OnHandleLateSmsSentAsync(SignalRMessage signalRMessage)
    {
        // The message content is a JSON boolean; when it is false the handler does nothing.
        var isDelivered = signalRMessage.ContentJson.FromJson<bool>();

        if (isDelivered)
        {
            var userId = CurrentClaimsPrincipal.ClaimsPrincipal.UserId.Value;

            // A delivery sent by the current user is ignored here, because that user's dialog
            // already closes through SendTooLateSmsAsync. For another user's delivery, this
            // ticket's warning snackbar is removed and the dialog is cancelled.
            if (userId != signalRMessage.Metadata.UserId)
            {
                var message = string.Format(L["DalleRio.Web.Client.Pages.Order.OrderList.OrderLateSmsNotification.Warning"], OrderDetailViewModel.DisplayTicketNumber);
                // The snackbar is found by substring match, so its text must contain the warning
                // formatted with this ticket number.
                var snackbar = Snackbar.ShownSnackbars.FirstOrDefault(x => x.Message.Contains(message));

                if (snackbar.IsNotNull())
                {
                    Snackbar.Remove(snackbar);
                }

                MudDialog.Cancel();
            }
        }

        return Task.CompletedTask;
    }

    protected void Close()
    {
        MudDialog.Cancel();
    }

    private async Task CustomerAddressControlAsync()
    {
        // The address counts as missing only when street, zip code and city are all null or
        // whitespace; if any one is present, the customer's address is left untouched.
        if (OrderDetailViewModel.Customer.Street.IsNullOrWhiteSpace() && OrderDetailViewModel.Customer.ZipCode.IsNullOrWhiteSpace() && OrderDetailViewModel.Customer.City.IsNullOrWhiteSpace())
        {
            CustomerAddressIsNull = true;

            Store store = new Store();

            var storeResponse = await WebApiClient.Stores.GetAsync(OrderDetailViewModel.StoreId.Value);

            if (storeResponse.Success)
            {
                store = storeResponse.Content;
            }

            // The view model's customer fields are overwritten with the store location, and
            // CustomerAddressIsNull stays true to show that the address was substituted.
            OrderDetailViewModel.Customer.Street = store.Location.Street;
            OrderDetailViewModel.Customer.ZipCode = store.Location.ZipCode;
            OrderDetailViewModel.Customer.City = store.Location.City;
        }
        else
        {
            CustomerAddressIsNull = false;
        }

        // Re-renders so the flag and the filled address fields appear.
        await StateHasChangedAsync();
    }

    protected async Task SendTooLateSmsAsync()
    {
        // Takes the first active TooLate rule that has a provider whose ClientIdentifier matches
        // the sales channel loaded in OnParametersSetAsync. If no rule matches, nothing is sent
        // and the dialog stays open.
        var smsRule = StoreSettingsCollection.SmsManagementSettings.SmsRules.FirstOrDefault(x => x.TypeSmsMessage == TypeSmsMessage.TooLate && x.Active && x.Providers.Any(p => p.ClientIdentifier == SalesChannel.ClientIdentifier));

        if (smsRule.IsNotNull())
        {
            // SmsProviderName must exactly match a SmsProviderTypes member name, otherwise
            // Enum.Parse throws.
            var smsProviderType = (SmsProviderTypes)Enum.Parse(typeof(SmsProviderTypes), StoreSettingsCollection.SmsManagementSettings.SmsProviderName);

            var sendOrderLateSmsModel = new SmsModel
            {
                SenderName = StoreSettingsCollection.SmsManagementSettings.SmsSenderName,
                SmsProviderType = smsProviderType,
                SmsMessageText = smsRule.SmsMessageText,
                PhoneNumbers = new List<string> { OrderDetailViewModel.Customer.PhoneNumber }
            };

            var requestResult = await WebApiClient.Stores.Orders.External.Actions.SendOrderLateSmsAsync(OrderDetailViewModel.StoreId.Value, OrderDetailViewModel.ExternalOrderId, sendOrderLateSmsModel);

            // When the request fails, the dialog stays open so the user can retry or close it.
            if (requestResult.Success)
            {
                MudDialog.Close(DialogResult.Ok(true));
            }
        }
    }
}
