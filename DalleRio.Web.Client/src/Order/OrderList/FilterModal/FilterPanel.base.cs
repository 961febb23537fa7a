/*
 * Drives a filter bar: it builds an unsaved StoreFilter from search text and from entries picked
 * in the filter modal, and applies it at each change. It also saves, renames, deletes and
 * reapplies stored filters. Every change leaves this component only through its EventCallback
 * parameters, so loading, storing and running filters happen in the parent. NewStoreFilter is the
 * shared working state. ClearAll replaces it with a fresh filter tied to StoreId and
 * FilterPageType, and SaveFilter resets it after a save.
 */
using System.Linq;
using DalleRio.Web.Domain.Models.Resources.StoreFilters;
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace DalleRio.Web.Client.Pages.Order.OrderList.FilterModal;

#pragma warning disable S3881 // "IDisposable" should be implemented correctly
public class FilterPanelBase : WebPageComponentBase
#pragma warning restore S3881 // "IDisposable" should be implemented correctly
{
    #region Parameters

    [Parameter]
    public Guid StoreId { get; set; }

    [Parameter]
    public FilterPageType FilterPageType { get; set; }

    [Parameter]
    public List<StoreFilter> StoreFilters { get; set; } = new();

    [Parameter]
    public StoreFilter ActiveFilter { get; set; }

    [Parameter]
    public List<StoreFilter> FilterDatas { get; set; } = new();

    [Parameter]
    public EventCallback OnApplyDefaultFilterEvent { get; set; }

    [Parameter]
    public EventCallback<StoreFilter> OnApplyFilterEvent { get; set; }

    [Parameter]
    public EventCallback<StoreFilter> OnSaveFilterEvent { get; set; }

    [Parameter]
    public EventCallback<StoreFilter> OnRenameFilterEvent { get; set; }

    [Parameter]
    public EventCallback<Guid> OnDeleteFilterEvent { get; set; }

    [Parameter]
    public EventCallback<StoreFilter> OnSetStatusFilterEvent { get; set; }

    [Parameter]
    public EventCallback OnClearColumnStateEvent { get; set; }

    #endregion

    #region Properties

    protected bool ShowFilterEditor { get; set; }

    protected bool NewFilterModalVisibility { get; set; }

    protected string SearchTerm { get; set; }

    /// <summary>
    /// The filter under construction. SearchTermChanged and OnAddFilter add to its MetaData, and
    /// SaveFilter stores it.
    /// </summary>
    protected StoreFilter NewStoreFilter { get; set; } = new();

    #endregion

    /// <summary>
    /// Opening or closing the editor always starts from an empty filter and empty search text.
    /// </summary>
    protected void ToggleFilterEditor()
    {
        ShowFilterEditor = !ShowFilterEditor;
        ClearAll();
    }

    protected void ClearAll()
    {
        NewStoreFilter = new StoreFilter { StoreId = StoreId, PageType = FilterPageType };
        SearchTerm = string.Empty;
    }

    /// <summary>
    /// Builds a button label for one group of entries that share a property type. Date and
    /// SearchTerm show the group name and the first chosen value. DeliveryTime uses the group name
    /// as a format string, so a name like "Within {0} h" with value 3 gives "Within 3 h". Any other
    /// type lists the names of all chosen entries, for example "Status : Open;Closed".
    /// </summary>
    protected string GetButtonName(IGrouping<StoreFilterPropertyType, StoreFilterMetaData> item)
    {
        if (item.FirstOrDefault().PropertyType == StoreFilterPropertyType.Date)
            return $"{item.FirstOrDefault().GroupName} : {item.Where(x => x.IsSelected).FirstOrDefault().Value}";

        if (item.FirstOrDefault().PropertyType == StoreFilterPropertyType.DeliveryTime)
            return $"{string.Format(item.FirstOrDefault().GroupName, item.Where(x => x.IsSelected).FirstOrDefault().Value)}" ;

        if (item.FirstOrDefault().PropertyType == StoreFilterPropertyType.SearchTerm)
            return $"{item.FirstOrDefault().GroupName} : {item.Where(x => x.IsSelected).FirstOrDefault().Value}";

        return $"{item.FirstOrDefault().GroupName} : {string.Join(";", item.Where(x => x.IsSelected).Select(s => s.Name))}";
    }

    protected async Task SearchTermChanged(string searchTerm)
    {
        SearchTerm = searchTerm;

        // An empty search removes the search text entry and applies the filter again.
        if (SearchTerm.IsNullOrEmpty())
        {
            NewStoreFilter.MetaData?.RemoveAll(x => x.PropertyType == StoreFilterPropertyType.SearchTerm);
            await OnApplyFilterEvent.InvokeAsync(NewStoreFilter);
            return;
        }

        // Keeps at most one search text entry: an existing entry gets the new text, otherwise a
        // marked entry with the localized group name is added.
        NewStoreFilter.MetaData ??= new();
        
        var findStringData = NewStoreFilter.MetaData.FirstOrDefault(x => x.PropertyType == StoreFilterPropertyType.SearchTerm);
        if (findStringData.IsNotNull())
            findStringData.Value = SearchTerm;
        else
            NewStoreFilter.MetaData.Add(new StoreFilterMetaData
            {
                Value = SearchTerm,
                GroupName = L["DalleRio.Web.Client.Filter.SearchText.Name"].Value,
                IsSelected = true,
                PropertyType = StoreFilterPropertyType.SearchTerm
            });

        await OnApplyFilterEvent.InvokeAsync(NewStoreFilter);
    }

    protected async Task OnAddFilter(List<StoreFilterMetaData> filter)
    {
        NewStoreFilter.MetaData ??= new();
        // Only entries marked as chosen are appended, and entries already in MetaData stay as they
        // were.
        NewStoreFilter.MetaData.AddRange(filter.Where(x => x.IsSelected));

        // Flips NewFilterModalVisibility, which closes the modal when it was open.
        ToggleNewFilterModalVisibility();
        await OnApplyFilterEvent.InvokeAsync(NewStoreFilter);
    }

    protected async Task DeleteFilter(Guid filterId)
    {
        await OnDeleteFilterEvent.InvokeAsync(filterId);
    }

    protected async Task RenameFilter(StoreFilter selectedFilter)
    {
        var modal = await SaveFilterDialogBase.ShowDialogAsync(DialogService, selectedFilter.Name);

        if (modal.Canceled)
            return;

        // A confirmed dialog carries the entered name as its Data, as set by
        // SaveFilterDialogBase.ContinueBtnClick.
        var name = (string)modal.Data;

        // The name is changed on the passed object before the parent is told, so the caller's
        // instance already holds it.
        selectedFilter.Name = name;
        await OnRenameFilterEvent.InvokeAsync(selectedFilter);
    }

    public async Task ApplyDefaultFilter()
    {
        // A null ActiveFilter marks that no stored filter is active.
        ActiveFilter = null;
        await OnApplyDefaultFilterEvent.InvokeAsync();
    }

    public async Task ApplyFilter(StoreFilter selectedFilter)
    {
        ActiveFilter = selectedFilter;
        await OnApplyFilterEvent.InvokeAsync(selectedFilter);
    }

    protected void ToggleNewFilterModalVisibility()
    {
        NewFilterModalVisibility = !NewFilterModalVisibility;
    }

    protected async Task SaveFilter()
    {
        // Nothing is saved for a filter without entries.
        if (NewStoreFilter.MetaData.IsNullOrEmpty())
            return;
        
        DialogOptions dialogOptions = new()
        {
            MaxWidth = MaxWidth.Medium,
            NoHeader = false,
            FullWidth = false,
            CloseButton = false,
            CloseOnEscapeKey = false,
            DisableBackdropClick = true
        };

        DialogParameters parameters = new DialogParameters
        {
            { nameof(SaveFilterDialog.Name), NewStoreFilter.Name }
        };

        // Uses the same dialog and options as SaveFilterDialogBase.ShowDialogAsync, but adds a
        // localized title; the current name is prefilled.
        var dialog = await DialogService.Show<SaveFilterDialog>(L["DalleRio.Web.Client.Filter.FilterPanel.Filter.SaveForm.Popup.Header.Text"].Value, parameters, dialogOptions).Result;

        if (dialog.Canceled)
            return;

        NewStoreFilter.Name = (string)dialog.Data;
        await OnSaveFilterEvent.InvokeAsync(NewStoreFilter);

        // ToggleFilterEditor flips the editor's visibility and already resets the working filter,
        // so the next filter starts empty after a save.
        ToggleFilterEditor();
        ClearAll();
    }

    protected async Task ClearColumnState()
    {
        await OnClearColumnStateEvent.InvokeAsync();
    }
}
