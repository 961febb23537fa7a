/*
 * Lets the user open one filter group from FilterDatas, choose values in it, and pass the group's
 * entries to the parent through OnAddFilter. OnSelectedFilterData opens a group and clears its
 * earlier choices, and FilterChangedAsync narrows what is shown. ToggleFilterSelection and the
 * date or number inputs mark the choices. AddFilter sends the entries and then calls OnBack, which
 * resets every piece of state so the next group starts empty.
 */
using System.Linq;
using DalleRio.Web.Domain.Models.Resources.StoreFilters;
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace DalleRio.Web.Client.Pages.Order.OrderList.FilterModal;

#pragma warning disable S3881 // "IDisposable" should be implemented correctly
public class FilterModalBase : WebPageComponentBase
#pragma warning restore S3881 // "IDisposable" should be implemented correctly
{   
    [Parameter]
    public List<StoreFilter> FilterDatas { get; set; }

    [Parameter]
    public EventCallback<List<StoreFilterMetaData>> OnAddFilter { get; set; }

    protected MudDatePicker mudDatePicker;

    protected StoreFilter SelectedFilter { get; set; }

    protected List<StoreFilterMetaData> SelectedFilterMetaData { get; set; }

    protected DateTime? FilterDate { get; set; }

    protected int? FilterNumber { get; set; }

    protected string SearchTerm { get; set; }

    /// <summary>
    /// The list the view shows. It holds the same entry objects as SelectedFilterMetaData, so
    /// marking an entry while the list is narrowed marks it in the group as well.
    /// </summary>
    protected List<StoreFilterMetaData> FilterMetaData { get; set; }

    /// <summary>
    /// Narrows the visible values of the selected group by text. An empty value restores the
    /// group's full list, and without a group nothing changes; fewer than three characters also
    /// shows every value.
    /// </summary>
    public async Task FilterChangedAsync(string value)
    {
        if (SelectedFilterMetaData == null || value.IsNullOrEmpty())
        {
            if (SelectedFilterMetaData != null)
            {
                FilterMetaData = SelectedFilterMetaData.ToList();
                await StateHasChangedAsync();
            }
            return;
        }
        // Example: "ab" falls through to the full list below, while "abc" keeps only entries whose
        // Value text contains abc in any letter case.
        if (!string.IsNullOrEmpty(value) && value.Length >= 3)
        {
            FilterMetaData = SelectedFilterMetaData.Where(x => x.Value!.ToString()!.Contains(value, StringComparison.InvariantCultureIgnoreCase)).ToList();
            await StateHasChangedAsync();
            return;
        }
        FilterMetaData = SelectedFilterMetaData.ToList();
        await StateHasChangedAsync();
    }

    public void OnSelectedFilterData(StoreFilter filter)
    {
        SelectedFilter = filter;
        SelectedFilterMetaData = filter.MetaData;
        // Clears choices left from an earlier visit, because the entries are the passed filter's
        // own MetaData objects and keep their state between openings.
        SelectedFilterMetaData.ForEach(i => i.IsSelected = false);
        FilterMetaData = SelectedFilterMetaData;
    }

    protected void OnBack()
    {
        FilterMetaData = null;
        SelectedFilterMetaData = null;
        SelectedFilter = null;
        FilterDate = null;
        FilterNumber = null;
    }

    public async Task AddFilter()
    {
        // Date and DeliveryTime groups are judged by their first entry. That entry takes the
        // picked date or number and is marked as chosen. Other groups keep the marks set by
        // ToggleFilterSelection.
        if (SelectedFilterMetaData.FirstOrDefault().PropertyType == StoreFilterPropertyType.Date)
        {
            SelectedFilterMetaData.FirstOrDefault().Value = FilterDate.Value;
            SelectedFilterMetaData.FirstOrDefault().IsSelected = true;
        }
        
        if (SelectedFilterMetaData.FirstOrDefault().PropertyType == StoreFilterPropertyType.DeliveryTime)
        {
            SelectedFilterMetaData.FirstOrDefault().Value = FilterNumber.Value;
            SelectedFilterMetaData.FirstOrDefault().IsSelected = true;
        }

        SelectedFilter.MetaData = SelectedFilterMetaData;
        // The whole group list is sent, and each entry's IsSelected tells whether it was chosen.
        await OnAddFilter.InvokeAsync(SelectedFilterMetaData);
        OnBack();
    }

    protected Task ToggleFilterSelection(StoreFilterMetaData selectedSubFilter, bool selected)
    {
        // Looks the entry up in the group by Value, so the first entry with an equal Value gets
        // the new mark.
        SelectedFilterMetaData.FirstOrDefault(x => x.Value == selectedSubFilter.Value).IsSelected = selected;

        return Task.CompletedTask;
    }
}
