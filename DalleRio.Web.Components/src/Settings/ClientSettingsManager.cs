/*
 * Keeps a client-side cache of settings for four scopes: organisation, store, product line and
 * profile. It loads them through the web API client that the provider returns for the current
 * organisation. Callers pick scopes with the Set…ScopeAsync methods, organisation first, because
 * the other scope setters return early until a client exists. Each scope switch loads that scope's
 * list and registers a SignalR update handler for its id once. Getters and setters work on the
 * current scope's list, and SaveAsync sends back only changed entries. Update messages reload a
 * scope unless it holds unsaved edits, in which case a snackbar asks the user to refresh.
 */
using DalleRio.Application.Clients;
using DalleRio.Application.Logging;
using DalleRio.Application.SignalR.Message;
using DalleRio.Application.SignalR.Router;
using DalleRio.Web.Clients;
using DalleRio.Web.Domain.Models.Settings;
using DalleRio.Web.Domain.Settings;
using Microsoft.Extensions.DependencyInjection;
using MudBlazor;

namespace DalleRio.Web.Components.Settings;

[Binding(typeof(ISettingsManager), Lifetime = ServiceLifetime.Scoped)]
[Binding(typeof(IClientSettingsManager), Lifetime = ServiceLifetime.Scoped)]
[Binding(typeof(ClientSettingsManager), Lifetime = ServiceLifetime.Scoped)]
public class ClientSettingsManager : IClientSettingsManager, ISettingsManager
{
    /// <summary>
    /// Guid.Empty means no profile is selected; the profile getter then returns its default value.
    /// </summary>
    public Guid ProfileId { get; private set; }
    public Guid StoreId { get; private set; }
	public Guid ProductLineId { get; private set; }
	/// <summary>
	/// Stays Guid.Empty until SetOrganisationScopeAsync obtains a client. Store, product line and
	/// profile handlers are registered only once it is set, because their routing keys include it.
	/// </summary>
	public Guid OrganisationId { get; private set; }

	/// <summary>
	/// Makes requests for either interface resolve to the concrete scoped registration, so within
	/// one DI scope the interfaces and the class return the same instance.
	/// </summary>
	[BindingFactory(typeof(IClientSettingsManager))]
    [BindingFactory(typeof(ISettingsManager))]
    public static Func<IServiceProvider, object> ClientSettingsBindingFactory { get; } = provider => provider.GetRequiredService<ClientSettingsManager>();

    /// <summary>
    /// Raised in the finally of every load, whether it succeeds or fails, and again after each
    /// store, product line or profile switch. One switch therefore fires it twice.
    /// </summary>
    public event Action? OnSettingsChanged;

    private readonly IWebApiClientProvider _webApiClientProvider;
    private readonly ISignalRRouter _signalRRouter;
    private readonly ISnackbar _snackbar;
    
    /// <summary>
    /// Starts as null. The store, product line and profile setters and the handlers that check it
    /// return early while it is null.
    /// </summary>
    private IWebApiClient _webApiClient = default!;

    public ClientSettingsManager(
        IWebApiClientProvider webApiClientProvider,
        ISignalRRouter signalRRouter, 
        ISnackbar snackbar)
    {
        _webApiClientProvider = webApiClientProvider;
        _signalRRouter = signalRRouter;
        _snackbar = snackbar;
    }

    /// <summary>
    /// Applies scopes in dependency order: organisation first, so a client exists for the rest. A
    /// product line is applied only when a store id is also given; with storeId null, productLineId
    /// is ignored.
    /// </summary>
    public async Task SetScopesAsync(Guid? organisationId, Guid? storeId, Guid? profileId, Guid? productLineId)
    {
        if (organisationId != null)
            await SetOrganisationScopeAsync(organisationId.Value);
        
        if (storeId != null)
        {
            await SetStoreScopeAsync(storeId.Value);
            if(productLineId != null)
                await SetProductLineScopeAsync(productLineId.Value);
        }

        if (profileId != null)
            await SetProfileScopeAsync(profileId.Value);
    }

    public async Task SetOrganisationScopeAsync(Guid organisationId)
    {
        if (organisationId == Guid.Empty)
            return;
        
        // The client is fetched before the same-organisation check, so calling again with the
        // current id still replaces _webApiClient.
        _webApiClient = await _webApiClientProvider.GetWebApiClientAsync(organisationId);
        
        if (OrganisationId == organisationId || _webApiClient == null)
            return;
        
        // Must be set before loading, because LoadOrganisationSettingsAsync stores the list under
        // OrganisationId.
        OrganisationId = organisationId;
        
        await LoadOrganisationSettingsAsync();

        // The table is shared by all four scope kinds and keyed only by id. A handler is added
        // once per id for the life of this instance, even after switching away and back.
        if (!_signalRMessageTable.ContainsKey(organisationId))
        {
            _signalRMessageTable[organisationId] = Guid.NewGuid();
            _signalRRouter.AddSignalRMessageHandler(_signalRMessageTable[organisationId],
                SignalRRoutingKeys.Settings.Organisation.Updated(organisationId), OnOrganisationSettingsUpdated);
        }
    }

    public async Task SetProfileScopeAsync(Guid profileId)
    {
        if (_webApiClient == null)
            return;

        if (profileId == Guid.Empty)
            return;
        
        if (ProfileId == profileId)
            return;

        // Settings are loaded before ProfileId changes, so the settings changed event raised by
        // the load still sees the previous ProfileId; it is raised again once ProfileId is set.
        await LoadProfileSettingsAsync(profileId);
        
        ProfileId = profileId;
        OnSettingsChanged?.Invoke();

        // Registration needs OrganisationId because the profile routing key is built from both
        // ids.
        if (!_signalRMessageTable.ContainsKey(profileId) && OrganisationId != Guid.Empty)
        {
            _signalRMessageTable[profileId] = Guid.NewGuid();
            _signalRRouter.AddSignalRMessageHandler(_signalRMessageTable[profileId],
                SignalRRoutingKeys.Settings.Organisation.Profile.Updated(OrganisationId, profileId), OnProfileSettingsUpdated);
        }
    }
    
    public async Task SetProductLineScopeAsync(Guid productLineId)
    {
        if (_webApiClient == null)
            return;

        if (productLineId == Guid.Empty)
            return;
        
        if (ProductLineId == productLineId)
            return;

        // Loaded before ProductLineId changes, like the profile scope, so the load's event still
        // sees the old id and the event is raised again below.
        await LoadProductLineSettingsAsync(productLineId);
        
        ProductLineId = productLineId;
        OnSettingsChanged?.Invoke();

        if (!_signalRMessageTable.ContainsKey(productLineId) && OrganisationId != Guid.Empty)
        {
            _signalRMessageTable[productLineId] = Guid.NewGuid();
            _signalRRouter.AddSignalRMessageHandler(_signalRMessageTable[productLineId],
                SignalRRoutingKeys.Settings.Organisation.ProductLine.Updated(OrganisationId, productLineId), OnStoreProductLineSettingsUpdated);
        }
    }

    public async Task SetStoreScopeAsync(Guid storeId)
    {
        if (_webApiClient == null)
            return;

        if (storeId == Guid.Empty)
            return;
        
        if (StoreId == storeId)
            return;

        await LoadStoreSettingsAsync(storeId);
        
        StoreId = storeId;
        OnSettingsChanged?.Invoke();

        if (!_signalRMessageTable.ContainsKey(storeId) && OrganisationId != Guid.Empty)
        {
            _signalRMessageTable[storeId] = Guid.NewGuid();
            _signalRRouter.AddSignalRMessageHandler(_signalRMessageTable[storeId],
                SignalRRoutingKeys.Settings.Organisation.Store.Updated(OrganisationId, storeId), OnStoreSettingsUpdated);
        }
    }

    public async Task SaveAsync()
    {
        try
        {
            // Suppresses the refresh snackbar while the save runs. The finally resets the flag
            // even if a request throws. That also clears a flag set by an already shown snackbar,
            // so a later message can show another.
            _doNotShowUpdateSettingsMessage = true;
            
            // Only entries reporting HasChanged are sent. A scope with no cached list (unset or
            // failed load) yields an empty list and so no request.
            var organisationSettings = _organisationSettings.ContainsKey(OrganisationId) ?
                _organisationSettings[OrganisationId].Where(i => i.HasChanged()).ToList() : 
                new List<OrganisationSetting>();
            
            var storeSettings = _storeSettings.ContainsKey(StoreId) ?
                _storeSettings[StoreId].Where(i => i.HasChanged()).ToList() : 
                new List<StoreSetting>();
            
            var profileSettings = _profileSettings.ContainsKey(ProfileId) ?
                _profileSettings[ProfileId].Where(i => i.HasChanged()).ToList() : 
                new List<ProfileSetting>();
            
            var productLineSettings = _productLineSettings.ContainsKey(ProductLineId) ?
                _productLineSettings[ProductLineId].Where(x => x.HasChanged()).ToList() :
                new List<StoreProductLineSetting>();

            // The requests start immediately and run concurrently; null marks a scope with nothing
            // to send.
            var organisationTask = organisationSettings.Any() ? _webApiClient.Settings.Organisation.PutAsync(organisationSettings) : null;
            var storeTask = storeSettings.Any() ? _webApiClient.Settings.Store.PutAsync(StoreId, storeSettings) : null;
            var profileTask = profileSettings.Any() ? _webApiClient.Settings.Profile.PutAsync(ProfileId, profileSettings) : null;
            var productLineTask = productLineSettings.Any() ? _webApiClient.Settings.ProductLine.PutAsync(ProductLineId, productLineSettings) : null;
			
            // Null tasks are filtered out. With no changes at all, WhenAll gets an empty list and
            // completes at once. A request exception propagates out of SaveAsync.
            await Task.WhenAll(new List<Task?>
            {
                organisationTask,
                storeTask,
                profileTask,
                productLineTask
            }.Where(i => i != null).ToList()!);

            // Each scope is handled independently. If the organisation PUT succeeds and the store
            // PUT fails, only the organisation list is replaced by the server's content, and the
            // store edits stay cached.
            if (organisationTask?.Result.Success ?? false)
                _organisationSettings[OrganisationId] = organisationTask!.Result.Content.ToList();
            if (storeTask?.Result.Success ?? false)
                _storeSettings[StoreId] = storeTask!.Result.Content.ToList();
            if (profileTask?.Result.Success ?? false)
                _profileSettings[ProfileId] = profileTask!.Result.Content.ToList();
            if(productLineTask?.Result.Success ?? false)
                _productLineSettings[ProductLineId] = productLineTask!.Result.Content.ToList();
        }
        finally
        {
            _doNotShowUpdateSettingsMessage = false;
        }
    }

	/// <summary>
	/// On an unsuccessful response the previous list is kept unchanged.
	/// </summary>
	private async Task LoadOrganisationSettingsAsync()
	{
        try
        {
            var response = await _webApiClient.Settings.Organisation.GetAsync();
            if (response.Success)
                _organisationSettings[OrganisationId] = response.Content.ToList();
        }
        finally
        {
            OnSettingsChanged?.Invoke();
        }
    }
    
    /// <summary>
    /// Stores the list under the given storeId, not StoreId, so it can run before StoreId is
    /// updated.
    /// </summary>
    private async Task LoadStoreSettingsAsync(Guid storeId)
    {
        try
        {
            var response = await _webApiClient.Settings.Store.GetAsync(storeId);
            if (response.Success)
                _storeSettings[storeId] = response.Content.ToList();
        }
        finally
        {
            OnSettingsChanged?.Invoke();
        }
    }
    private async Task LoadProductLineSettingsAsync(Guid productLineId)
    {
        try
        {
            var response = await _webApiClient.Settings.ProductLine.GetAsync(productLineId);
            if (response.Success)
                _productLineSettings[productLineId] = response.Content.ToList();
        }
        finally
        {
            OnSettingsChanged?.Invoke();
        }
    }
    
    private async Task LoadProfileSettingsAsync(Guid profileId)
    {
        try
        {
            var response = await _webApiClient.Settings.Profile.GetAsync(profileId);
            if (response.Success)
                _profileSettings[profileId] = response.Content.ToList();
        }
        finally
        {
            OnSettingsChanged?.Invoke();
        }
    }
    
    /// <summary>
    /// Shared pattern for all four handlers: unsaved local edits take priority over the server
    /// update.
    /// </summary>
    private async Task OnOrganisationSettingsUpdated(SignalRMessage signalRMessage)
    {
        var content = signalRMessage.GetContent<SignalRMessageContent>();
	    
        // If any cached entry has changed, the cache is kept and the user is warned instead.
        // Otherwise the stale list is dropped so it is fetched again.
        if (_organisationSettings.ContainsKey(content.OrganisationId))
        {
            if (_organisationSettings[content.OrganisationId].Any(i => i.HasChanged()))
            {
                ShowSettingsUpdatedSnackbarMessage();
                return;
            }

            _organisationSettings.Remove(content.OrganisationId);
        }

        // Only the current organisation is reloaded. For any other id the cache entry is simply
        // removed.
        if (OrganisationId == content.OrganisationId)
            await LoadOrganisationSettingsAsync();
    }

    private async Task OnProfileSettingsUpdated(SignalRMessage signalRMessage)
    {
        if (_webApiClient == null)
            return;

	    var content = signalRMessage.GetContent<SignalRMessageContent>();
	    
	    // The message for a profile key is expected to carry ProfileId; .Value throws
	    // InvalidOperationException if it is null.
	    if (_profileSettings.ContainsKey(content.ProfileId!.Value))
	    {
		    if (_profileSettings[content.ProfileId.Value].Any(i => i.HasChanged()))
		    {
			    ShowSettingsUpdatedSnackbarMessage();
			    return;
		    }

		    _profileSettings.Remove(content.ProfileId.Value);
	    }

	    // Lifted Guid/Guid? equality; a non-current profile only loses its cached list.
	    if (ProfileId == content.ProfileId)
		    await LoadProfileSettingsAsync(content.ProfileId.Value);
    }
    
    private async Task OnStoreProductLineSettingsUpdated(SignalRMessage signalRMessage)
    {
        if (_webApiClient == null)
            return;

	    var content = signalRMessage.GetContent<SignalRMessageContent>();
	    
	    // Expects ProductLineId in the message; .Value throws if it is null.
	    if (_productLineSettings.ContainsKey(content.ProductLineId!.Value))
	    {
		    if (_productLineSettings[content.ProductLineId.Value].Any(i => i.HasChanged()))
		    {
			    ShowSettingsUpdatedSnackbarMessage();
			    return;
		    }

		    _productLineSettings.Remove(content.ProductLineId.Value);
	    }

	    if (ProductLineId == content.ProductLineId)
		    await LoadProductLineSettingsAsync(content.ProductLineId.Value);
    }  
    
    private async Task OnStoreSettingsUpdated(SignalRMessage signalRMessage)
    {
        if (_webApiClient == null)
            return;

	    var content = signalRMessage.GetContent<SignalRMessageContent>();
	    
	    // Expects StoreId in the message; .Value throws if it is null.
	    if (_storeSettings.ContainsKey(content.StoreId!.Value))
	    {
		    if (_storeSettings[content.StoreId.Value].Any(i => i.HasChanged()))
		    {
			    ShowSettingsUpdatedSnackbarMessage();
			    return;
		    }

		    _storeSettings.Remove(content.StoreId.Value);
	    }

	    if (StoreId == content.StoreId)
		    await LoadStoreSettingsAsync(content.StoreId.Value);
    }

    /// <summary>
    /// True while a save runs or while a refresh snackbar is open; either way no new snackbar is
    /// shown.
    /// </summary>
    private bool _doNotShowUpdateSettingsMessage = false;

    /// <summary>
    /// Displays a snackbar message to notify the user about updates in settings.
    /// </summary>
    private void ShowSettingsUpdatedSnackbarMessage()
    {
        // Shows at most one snackbar at a time, however many update messages arrive.
        if (_doNotShowUpdateSettingsMessage)
            return;
        
        _doNotShowUpdateSettingsMessage = true;

        _snackbar.Add("Settings have been updated, please refresh the settings when you're done editing them.", Severity.Warning,
            config =>
            {
                config.Action = "Refresh";
                config.ActionColor = Color.Secondary;
                config.ActionVariant = Variant.Text;
                // The snackbar stays until the user acts on it.
                config.RequireInteraction = true;
                // Refresh clears the flag and reloads the organisation, store and profile lists
                // for the current ids. Each successful load replaces its list, discarding the
                // unsaved edits in it.
                config.Onclick = async snackbar =>
                {
                    _doNotShowUpdateSettingsMessage = false;

                    await LoadOrganisationSettingsAsync();
                    await LoadStoreSettingsAsync(StoreId);
                    await LoadProfileSettingsAsync(ProfileId);
                };
            });
    }

    /// <summary>
    /// Caches keyed by scope id. Lists hold the server's entries plus any entries added locally by
    /// the GetOrCreate helpers.
    /// </summary>
    private readonly Dictionary<Guid, List<StoreProductLineSetting>> _productLineSettings = new ();
	private readonly Dictionary<Guid, List<OrganisationSetting>> _organisationSettings = new ();
	private readonly Dictionary<Guid, List<StoreSetting>> _storeSettings = new ();
    private readonly Dictionary<Guid, List<ProfileSetting>> _profileSettings = new ();

    #region Get setting
    /// <summary>
    /// Returns defaultValue when no organisation is set or its list is not loaded. Otherwise a
    /// missing key is added to the list with defaultValue as its value, so a read can grow the
    /// list.
    /// </summary>
    public T? GetOrganisationSetting<T>(string key, T? defaultValue = default)
    {
	    if (OrganisationId == Guid.Empty || !_organisationSettings.ContainsKey(OrganisationId))
		    return defaultValue;

	    return GetOrCreateOrganisationSetting(key, defaultValue).GetValue<T>();
    }
    public T? GetStoreSetting<T>(string key, T? defaultValue = default)
    {
        if (StoreId == Guid.Empty || !_storeSettings.ContainsKey(StoreId))
            return defaultValue;

        return GetOrCreateStoreSetting(key, defaultValue).GetValue<T>();
    }

    public T? GetProfileSetting<T>(string key, T? defaultValue = default)
    {
        if (ProfileId == Guid.Empty || !_profileSettings.ContainsKey(ProfileId))
            return defaultValue;

        return GetOrCreateProfileSetting(key, defaultValue).GetValue<T>();
    }

    public T? GetStoreProductLineSetting<T>(string key, T? defaultValue = default)
    {
	    if (ProductLineId == Guid.Empty || !_productLineSettings.ContainsKey(ProductLineId))
		    return defaultValue;

	    return GetOrCreateStoreProductLineSetting(key, defaultValue).GetValue<T>();
    }
    #endregion
 
    #region Set setting
	/// <summary>
	/// Precondition: the current organisation's list must be loaded. The dictionary indexer in the
	/// helper throws KeyNotFoundException otherwise, since this path has no guard.
	/// </summary>
	public void SetOrganisationSetting<T>(string key, T value)
	{
		GetOrCreateOrganisationSetting(key).SetValue(value);
	}
	/// <summary>
	/// A null factory is ignored. The factory receives the current value, or default(T) when no
	/// organisation is set or its list is not loaded. Example: an int counter starts from 0.
	/// </summary>
	public void SetOrganisationSetting<T>(string key, Func<T?, T> valueFactory)
	{
		if (valueFactory == null)
			return;

		SetOrganisationSetting(key, valueFactory(GetOrganisationSetting<T>(key)));
	}

    /// <summary>
    /// Requires the current profile's list to be loaded, as with the organisation setter.
    /// </summary>
    public void SetProfileSetting<T>(string key, T value)
    {
        GetOrCreateProfileSetting(key).SetValue(value);
    }
    public void SetProfileSetting<T>(string key, Func<T?, T> valueFactory)
    {
        if (valueFactory == null)
            return;

        SetProfileSetting(key, valueFactory(GetProfileSetting<T>(key)));
    }
    
    /// <summary>
    /// Requires the current product line's list to be loaded; the value is stored on the local
    /// entry until SaveAsync sends it.
    /// </summary>
    public void SetProductLineSetting<T>(string key, T value)
    {
	    GetOrCreateStoreProductLineSetting(key).SetValue(value);
    }
    
    public void SetProductLineSetting<T>(string key, Func<T?, T> valueFactory)
    {
	    if (valueFactory == null)
		    return;

	    SetProductLineSetting(key, valueFactory(GetStoreProductLineSetting<T>(key)));
    }
    
    /// <summary>
    /// Requires the current store's list to be loaded.
    /// </summary>
    public void SetStoreSetting<T>(string key, T value)
    {
        GetOrCreateStoreSetting(key).SetValue(value);
    }
    public void SetStoreSetting<T>(string key, Func<T?, T> valueFactory)
    {
        if (valueFactory == null)
            return;

        SetStoreSetting(key, valueFactory(GetStoreSetting<T>(key)));
    }
    #endregion

    /// <summary>
    /// Reloads only the organisation list. A successful response replaces it and drops unsaved
    /// organisation edits; store, profile and product line edits are kept.
    /// </summary>
    public async Task UndoChangedSettings()
    {
        await LoadOrganisationSettingsAsync();
    }

    #region Helpers
    /// <summary>
    /// Looks up the first entry whose Key matches exactly. A new entry gets defaultValue through
    /// SetValue and is appended, so later calls return the same object.
    /// </summary>
    private OrganisationSetting GetOrCreateOrganisationSetting(string key, object? defaultValue = null)
    {
	    OrganisationSetting? organisationSettingEntry;

	    var settings = _organisationSettings[OrganisationId];
	    if ((organisationSettingEntry = settings.FirstOrDefault(i => i.Key == key)).IsNull())
	    {
		    organisationSettingEntry = new OrganisationSetting { Key = key };
		    organisationSettingEntry.SetValue(defaultValue);
		    settings.Add(organisationSettingEntry);
	    }

	    return organisationSettingEntry!;
    }
    
    /// <summary>
    /// Same lookup, but new entries also carry the current ProfileId.
    /// </summary>
    private ProfileSetting GetOrCreateProfileSetting(string key, object? defaultValue = null)
    {
        ProfileSetting? centreSettingEntry;

        var settings = _profileSettings[ProfileId];
        if ((centreSettingEntry = settings.FirstOrDefault(i => i.Key == key)).IsNull())
        {
            centreSettingEntry = new ProfileSetting {Key = key, ProfileId = ProfileId};
            centreSettingEntry.SetValue(defaultValue);
            settings.Add(centreSettingEntry);
        }
        
		return centreSettingEntry!;
    } 
    
    /// <summary>
    /// Same lookup, but new entries also carry the current StoreId.
    /// </summary>
    private StoreSetting GetOrCreateStoreSetting(string key, object? defaultValue = null)
    {
	    StoreSetting? centreSettingEntry;

	    var settings = _storeSettings[StoreId];
	    if ((centreSettingEntry = settings.FirstOrDefault(i => i.Key == key)).IsNull())
	    {
		    centreSettingEntry = new StoreSetting {Key = key, StoreId = StoreId};
		    centreSettingEntry.SetValue(defaultValue);
		    settings.Add(centreSettingEntry);
	    }
	    
		return centreSettingEntry!;
    }

    /// <summary>
    /// Same logic as the others, written with an early return for an existing entry.
    /// </summary>
    private StoreProductLineSetting GetOrCreateStoreProductLineSetting(string key, object? defaultValue = null)
    {
	    StoreProductLineSetting? productLineSettingEntry;

	    var settings = _productLineSettings[ProductLineId];
	    if ((productLineSettingEntry = settings.FirstOrDefault(i => i.Key == key)).IsNotNull())
		    return productLineSettingEntry!;

	    productLineSettingEntry = new StoreProductLineSetting { Key = key, ProductLineId = ProductLineId };
	    productLineSettingEntry.SetValue(defaultValue);
	    settings.Add(productLineSettingEntry);

	    return productLineSettingEntry!;
    }
    #endregion

    /// <summary>
    /// Maps each scope id to the handler id passed to the router. Presence of a key is what
    /// prevents duplicate registration.
    /// </summary>
    private readonly Dictionary<Guid, Guid> _signalRMessageTable = new ();

    /// <summary>
    /// Fields the handlers read from a message's content. Each handler requires the id of its own
    /// scope kind to be present.
    /// </summary>
    private class SignalRMessageContent
    {
	    public Guid OrganisationId {  get; set; }
	    
	    public Guid? StoreId {  get; set; }
	    public Guid? ProfileId {  get; set; }
	    
	    public Guid? ProductLineId {  get; set; }
    }
}
