/*
 * Declares the inputs of a table component with the same fragments and placeholder sizing as the
 * order table, adding search, add-item and return locations and a bindable search term. It holds
 * no logic.
 */
using DalleRio.Application.Client.Components.Loading.Models;
using Microsoft.AspNetCore.Components;

namespace DalleRio.Application.Client.Components.Tables
{
    public class TableTemplateBase<TItem> : ComponentBase
    {
        [Parameter]
        public RenderFragment? TableHeader { get; set; }
        [Parameter]
        public RenderFragment? TableBody { get; set; }
        [Parameter]
        public RenderFragment? TableFooter { get; set; }
        [Parameter]
        public RenderFragment? TableCaption { get; set; }
        [Parameter]
        public RenderFragment? TableLoadingPlaceholder { get; set; }
        [Parameter]
        public RenderFragment<TItem>? RowTemplate { get; set; }
        [Parameter]
        public IEnumerable<TItem>? Items { get; set; }
        [Parameter]
        public bool CanAddItem { get; set; } = true;
        [Parameter]
        public bool CanSearch { get; set; } = true;
        [Parameter]
        public string? AddItemLocation { get; set; }
        [Parameter]
        public string? ReturnLocation { get; set; }
        /// <summary>
        /// Rows default to 2, while columns stay 0 unless set.
        /// </summary>
        [Parameter]
        public int LoadingPlaceholderRows { get; set; } = 2;
        [Parameter]
        public int LoadingPlaceholderColumns { get; set; }
        [Parameter]
        public string? SearchTerm { get; set; }
        [Parameter]
        public EventCallback<string> SearchTermChanged { get; set; }
    }
}
