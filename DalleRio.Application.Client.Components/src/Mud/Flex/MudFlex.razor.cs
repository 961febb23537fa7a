/*
 * Renders a single div whose class list is built from the flex parameters, and reports the
 * captured element back to the parent. Classname turns each set parameter into a utility class
 * through MudBlazor's CssBuilder, starting from a base class chosen by Inline and ending with the
 * caller's Class. BuildRenderTree writes that class with Style and any unmatched attributes, then
 * registers st as the reference capture, which stores the element in Ref and raises RefChanged.
 */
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
    /// A flex box: a div with the flex classes of the parameters set; null flags add no class.
    /// </summary>
    public class MudFlex : MudBlazor.MudComponentBase
    {
        [Parameter] public Justify? Justify { get; set; }
        [Parameter] public AlignItems? AlignItems { get; set; }
        [Parameter] public AlignContent? AlignContent { get; set; }
        /// <summary>
        /// Inline is a plain bool, so false means d-flex and true means d-inline-flex.
        /// </summary>
        [Parameter] public bool Inline { get; set; }
        /// <summary>
        /// Row and Column are independent, so both set adds both classes.
        /// </summary>
        [Parameter] public bool? Row { get; set; }
        [Parameter] public bool? Column { get; set; }
        /// <summary>
        /// ReverseDirection only picks the reversed form of Row or Column; with Row true and
        /// ReverseDirection true the class is flex-row-reverse, and on its own it adds nothing.
        /// </summary>
        [Parameter] public bool? ReverseDirection { get; set; }
        [Parameter] public bool? Wrap { get; set; }
        [Parameter] public bool? ReverseWrap { get; set; }
        [Parameter] public bool? NoWrap { get; set; }
        [Parameter] public RenderFragment? ChildContent { get; set; }
        /// <summary>
        /// Any value passed in here is replaced by the captured element once the div renders.
        /// </summary>
        [Parameter] public ElementReference? Ref { get; set; }
        /// <summary>
        /// The number goes into the class name as is, so Gap 4 gives gap-4.
        /// </summary>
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
           // Ref.Value cannot be null here because Ref was assigned on the line before.
           await RefChanged.InvokeAsync(Ref.Value);
        }

        /// <summary>
        /// Classname is recomputed on every read. For AlignContent the regex puts a hyphen before
        /// each capital letter except the first, then lowercases, so SpaceBetween becomes
        /// align-content-space-between. When AlignContent is unset, ToString gives an empty string
        /// and the HasValue check skips the class.
        /// </summary>
        protected string Classname => new MudBlazor.Utilities.CssBuilder(Inline ? "d-inline-flex" : "d-flex")
            .AddClass(ReverseDirection == true ? "flex-row-reverse" : "flex-row", Row == true)
            .AddClass(ReverseDirection == true ? "flex-column-reverse" : "flex-column", Column == true)
            .AddClass("flex-wrap", Wrap == true)
            .AddClass("flex-wrap-reverse", ReverseWrap == true)
            .AddClass("flex-nowrap", NoWrap == true)
            .AddClass($"justify-{Justify?.ToDescriptionString()}", Justify.HasValue)
            .AddClass($"align-{AlignItems?.ToDescriptionString()}", AlignItems.HasValue)
            .AddClass($"align-content-{System.Text.RegularExpressions.Regex.Replace(AlignContent.ToString(), "(?<!^)([A-Z])", "-$1").ToLowerInvariant()}", AlignContent.HasValue)
            .AddClass($"gap-{Gap}", Gap.HasValue)
            .AddClass($"gap-x-{ColumnGap}", ColumnGap.HasValue)
            .AddClass($"gap-y-{RowGap}", RowGap.HasValue)
            .AddClass(Class)
            .Build();

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            // UserAttributes come before class and style because Blazor keeps the last value given
            // for a name, so a class in UserAttributes is overridden by Classname.
            builder.AddMultipleAttributes(1, UserAttributes);
            builder.AddAttribute(2, "class", Classname);
            builder.AddAttribute(3, "style", Style);
            builder.AddElementReferenceCapture(4, st);
            builder.AddContent(5, ChildContent);
            builder.CloseElement();
        }

}
}
