/*
 * Declares only the inputs a parent passes to a simple table component, including a per-item row
 * template for Items and settings for its loading indicator; there is no logic here.
 */
using DalleRio.Application.Client.Components.Loading.Models;
using Microsoft.AspNetCore.Components;

namespace DalleRio.Application.Client.Components.Tables
{
    public class BasicDataTableTemplateBase<TItems> : ComponentBase
    {
        [Parameter]
        public IEnumerable<TItems>? Items { get; set; }
        [Parameter]
        public RenderFragment? TableHeader { get; set; }
        [Parameter]
        public RenderFragment<TItems>? RowTemplate { get; set; }
        [Parameter]
        public string? TableCustomClass { get; set; }
        [Parameter]
        public LoadingIndicatorSettings LoadingIndicatorSettings { get; set; }
    }
}
