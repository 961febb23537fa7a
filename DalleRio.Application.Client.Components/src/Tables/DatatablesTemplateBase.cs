/*
 * Holds the parameters of a data table component and drives its script-side setup. After the first
 * render it calls DataTableInit, and DataTableDestroyAsync calls DataTableDestroy. Both go through
 * the inherited InvokeVoidAsync with the same selector. RefreshAsync only raises the parent's
 * OnRefresh callback.
 */
using DalleRio.Application.Client.Components.Loading.Models;
using DalleRio.Application.Client.Components.Utilities;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;

namespace DalleRio.Application.Client.Components.Tables
{
    public class DatatablesTemplateBase<TItem> : ResourceComponent
    {
        [Parameter]
        public RenderFragment? TableHeader { get; set; }
        [Parameter]
        public RenderFragment? TableBody { get; set; }
        /// <summary>
        /// Used with a leading dot, so it is matched as a CSS class, not an element id; init and
        /// destroy must receive the same value.
        /// </summary>
        [Parameter]
        public string? TableElementId { get; set; } = "grid-dallerio";
        [Parameter]
        public RenderFragment<TItem>? RowTemplate { get; set; }
        [Parameter]
        public string? TableCaption { get; set; }
        [Parameter]
        public IEnumerable<TItem>? Items { get; set; }
        [Parameter]
        public bool CanAddItem { get; set; } = true;
        [Parameter]
        public bool CanSearch { get; set; } = true;
        [Parameter]
        public string? AddItemCaption { get; set; }
        [Parameter]
        public string? AddItemLocation { get; set; }
        [Parameter]
        public string SearchPlaceholder { get; set; } = "Search...";
        [Parameter]
        public bool CanRefresh { get; set; } = false;
        [Parameter]
        public EventCallback OnRefresh { get; set; }
        [Parameter]
        public LoadingIndicatorSettings LoadingIndicatorSettings { get; set; } = new();
        [Parameter]
        public bool ShowRowIndex { get; set; } = true;
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            // Initialization runs once, after the first render when the table markup exists; later
            // renders do not reinitialize it.
            if (firstRender)
            {
                await DataTableInitAsync();
            }
        }
        public async Task DataTableDestroyAsync()
        {
            await InvokeVoidAsync("DataTableDestroy", "." + TableElementId);
        }
        public async Task DataTableInitAsync()
        {
            await InvokeVoidAsync("DataTableInit", ShowRowIndex, "." + TableElementId);
        }
        public async Task RefreshAsync()
        {
            await OnRefresh.InvokeAsync();
        }
    }
}
