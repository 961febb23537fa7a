/*
 * Dialog code-behind that sends one test SMS through the organisation's web API. It reads the
 * sender name and API key from the store's SMS settings and stops with an error snackbar if either
 * is missing. Otherwise it fills SmsModel with the entered phone number, chosen provider type and
 * sender name, sends it for the store, and reports success or failure before closing.
 */
using DalleRio.Web.Domain.Settings.Store;
using DalleRio.Application.Client.Components.Mud;
using DalleRio.Web.Clients;
using DalleRio.Web.Domain.Enums;
using DalleRio.Web.Domain.Models.Sms;
using DalleRio.Web.Domain.Settings;
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace DalleRio.Web.Components.Store.Setting.Sms.TestSmsModal;

public class SendTestSmsBase : MudComponentBase
{

    #region Injects

    [Inject] private IWebApiClientProvider WebApiClientProvider { get; set; } = null!;
    [Inject] public IStoreSettingsCollection StoreSettingsCollection { get; set; } = default!;

    #endregion

    [CascadingParameter] private MudDialogInstance MudDialog { get; set; } = null!;
    [Parameter] public Guid OrganisationId { get; set; }
    [Parameter] public Guid StoreId { get; set; }
    [Parameter] public SmsProviderTypes SelectedSmsProviderType { get; set; }
    
    public SmsModel SmsModel { get; set; } = new();
    public string? PhoneNumber { get; set; }
        
    public async Task SendTestSms()
    {
        string? senderName = StoreSettingsCollection.SmsManagementSettings.SmsSenderName;
        // The key is only checked for presence here; it is not copied into SmsModel.
        var apiKey = StoreSettingsCollection.SmsManagementSettings.SmsApiKey;

        if (string.IsNullOrEmpty(senderName) || string.IsNullOrEmpty(apiKey))
        {
            Snackbar.Add(L["DalleRio.Web.Components.Store.Settings.SendTestSms.Validation"], Severity.Error);
            MudDialog.Close();
            return;
        }
        // The list always holds exactly one number, even when PhoneNumber is null.
        SmsModel.PhoneNumbers = new List<string> { PhoneNumber! };
        SmsModel.SmsProviderType = SelectedSmsProviderType;
        SmsModel.SenderName = senderName;

        // The client is resolved per organisation at send time rather than injected.
        var webApiClient = await WebApiClientProvider.GetWebApiClientAsync(OrganisationId);
        var response = await webApiClient.Stores.Sms.SendSms(StoreId, SmsModel);

        if (response.Success)
        {
            Snackbar.Add(L["DalleRio.Web.Components.Store.Settings.SendTestSms.SmsSent"], Severity.Success);
        }
        else
        {
            Snackbar.Add(L["DalleRio.Web.Components.Store.Settings.SendTestSms.SmsCouldNotBeSent"], Severity.Error);
        }

        // The dialog closes without a result after both outcomes.
        MudDialog.Close();
    }

    protected void CancelBtnClick() => MudDialog.Cancel();
}
