/*
 * Declares the inputs of a table component: header, body, footer, caption and per-item row
 * fragments, plus a loading placeholder sized by row and column counts. It holds no logic.
 */
using DalleRio.Application.Client.Components.Loading.Models;
using Microsoft.AspNetCore.Components;

namespace DalleRio.Application.Client.Components.Tables
{
    public class TableOrderTemplateBase<TItem> : ComponentBase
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
        /// <summary>
        /// Placeholder rows default to two; LoadingPlaceholderColumns has no initializer, so it
        /// stays 0 unless the parent sets it.
        /// </summary>
        [Parameter]
        public int LoadingPlaceholderRows { get; set; } = 2;
        [Parameter]
        public int LoadingPlaceholderColumns { get; set; }
    }
}
