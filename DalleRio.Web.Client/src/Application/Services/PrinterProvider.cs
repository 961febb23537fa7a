/*
 * Answers which customer, kitchen and label printers are selected for the current store. It scopes
 * a shared settings object to the organisation and the store, then reads the printer id from it.
 */
using DalleRio.Web.Domain.Options;
using DalleRio.Web.Domain.Settings;

namespace DalleRio.Web.Client.Application.Services;

/// <summary>
/// Reads the printers from the current store's identity settings; null without a selected store or
/// a chosen printer.
/// </summary>
[Binding(typeof(IPrinterProvider))]
public class PrinterProvider : IPrinterProvider
{
    private readonly IStoreIdentitySettings _storeIdentitySettings;
    private readonly ICurrentStoreProvider _currentStoreProvider;
    private readonly RemoteOrganisationOptions _organisationOptions;

    public PrinterProvider(IStoreIdentitySettings storeIdentitySettings, ICurrentStoreProvider currentStoreProvider,
        RemoteOrganisationOptions organisationOptions)
    {
        _storeIdentitySettings = storeIdentitySettings;
        _currentStoreProvider = currentStoreProvider;
        _organisationOptions = organisationOptions;
    }

    /// <summary>
    /// Each call scopes the settings again before reading. The null-conditional yields null when
    /// there is no current store.
    /// </summary>
    public async Task<Guid?> GetSelectedCustomerPrinterIdAsync() => (await GetStoreIdentitySettingsAsync())?.SelectedCustomerPrinterId;

    public async Task<Guid?> GetSelectedKitchenPrinterIdAsync() => (await GetStoreIdentitySettingsAsync())?.SelectedKitchenPrinterId;

    public async Task<Guid?> GetSelectedLabelPrinterIdAsync() => (await GetStoreIdentitySettingsAsync())?.SelectedLabelReceiptPrinterId;

    private async Task<IStoreIdentitySettings> GetStoreIdentitySettingsAsync()
    {
        // A missing store id stops here, before any scoping, so the settings object is left as it
        // was.
        var storeId = await _currentStoreProvider.GetStoreIdAsync();
        if (!storeId.HasValue)
        {
            return null;
        }

        // Scoping must finish before the read, because the same instance is returned and read
        // right after. The two trailing scope arguments are always null here.
        await _storeIdentitySettings.SetScopesAsync(_organisationOptions.OrganisationId, storeId.Value, null, null);
        return _storeIdentitySettings;
    }
}
