using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using DalleRio.Application.Localization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.JSInterop;
using System;
using MudBlazor;
using MudBlazor.Services;
using Task = System.Threading.Tasks.Task;

namespace DalleRio.Application.Client.Components.Mud.Flex
{
    #pragma warning disable CA1003
    #pragma warning disable CA1009
    #pragma warning disable S3218
    #pragma warning disable S4457
    #pragma warning disable BL0006
    #pragma warning disable S927
    /// <summary>
    /// Parameters describing a flex box; null flags are left to the rendered markup to skip.
    /// </summary>
    public class MudFlex : MudComponentBase
    {
        [Parameter] public Justify? Justify { get; set; }
        [Parameter] public AlignItems? AlignItems { get; set; }
        [Parameter] public AlignContent? AlignContent { get; set; }
        [Parameter] public bool Inline { get; set; }
        [Parameter] public bool? Row { get; set; }
        [Parameter] public bool? Column { get; set; }
        [Parameter] public bool? ReverseDirection { get; set; }
        [Parameter] public bool? Wrap { get; set; }
        [Parameter] public bool? ReverseWrap { get; set; }
        [Parameter] public bool? NoWrap { get; set; }
        [Parameter] public RenderFragment? ChildContent { get; set; }
        [Parameter] public ElementReference? Ref { get; set; }
        [Parameter] public int? Gap { get; set; }
        [Parameter] public int? ColumnGap { get; set; }
        [Parameter] public int? RowGap { get; set; }

        [Parameter] public EventCallback<ElementReference> RefChanged { get; set; }

        /// <summary>
        /// async void so it can serve as a plain reference-capture callback; an exception thrown by
        /// RefChanged cannot be awaited by the caller.
        /// </summary>
        private async void st(ElementReference capturedRef)
        {
           // Ref is stored before the callback so listeners and this component see the same
           // element.
           Ref = capturedRef;
           await RefChanged.InvokeAsync(Ref.Value);
        }

}
}
