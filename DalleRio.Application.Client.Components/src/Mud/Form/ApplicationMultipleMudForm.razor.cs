/*
 * Renders one MudForm per item of Items inside a MudGrid. Each form is wrapped in a MudItem sized
 * by MudItemMdSize and MudItemSmSize and filled by ChildContent(item). The grid's class, style,
 * Justify and Spacing come from the base class, and every form validates through the shared
 * ValidateValue.
 */
using MudBlazor;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components;
using DalleRio.Application.Client.Components.Buttons;
using DalleRio.Application.Client.Components.Utilities;
using DalleRio.Application.Localization;
using Microsoft.JSInterop;
using Task = System.Threading.Tasks.Task;

namespace DalleRio.Application.Client.Components.Mud.Form
{
    #pragma warning disable S2094
    #pragma warning disable CA1003
    #pragma warning disable CA1009
    #pragma warning disable S3218
    #pragma warning disable S4457
    #pragma warning disable BL0006
    #pragma warning disable S927
    public class ApplicationMultipleMudForm<TItem> : ApplicationMultipleMudFormBase<TItem>
    {
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<MudGrid>(0);
            __builder.AddAttribute(1, "Class", MudGridClass);
            __builder.AddAttribute(2, "Style", MudStyleClass);
            __builder.AddAttribute(3, nameof(Justify), Justify);
            __builder.AddAttribute(4, nameof(Spacing), Spacing);
            __builder.AddAttribute(5, "ChildContent", (RenderFragment)(__builder2 =>
            {
                // A null Items renders an empty grid. The forms carry no @key, so on re-render
                // they are matched to items by position. Removing the first item therefore rebinds
                // each remaining form to the next item's model, and the last form is the one that
                // gets dropped.
                foreach (var item in Items ?? System.Linq.Enumerable.Empty<TItem>())
                {
                    __builder2.OpenComponent<MudItem>(6);
                    __builder2.AddAttribute(7, "md", MudItemMdSize);
                    __builder2.AddAttribute(8, "sm", MudItemSmSize);
                    __builder2.AddAttribute(9, "ChildContent", (RenderFragment)(__builder3 =>
                    {
                        __builder3.OpenComponent<MudForm>(10);
                        __builder3.AddAttribute(11, "Validation", (object?)ValidateValue);
                        __builder3.AddAttribute(12, "Model", (object?)item);
                        __builder3.AddAttribute(13, "ValidationDelay", 0);
                        __builder3.AddAttribute(14, "ChildContent", (RenderFragment)(__builder4 =>
                        {
                            __builder4.AddContent(15, ChildContent(item));
                        }));
                        // Every per-item form writes into the same MudForm property, so the
                        // property holds the reference of whichever form was captured last, not
                        // the whole set.
                        __builder3.AddComponentReferenceCapture(16, __value => MudForm = (MudForm)__value);
                        __builder3.CloseComponent();
                    }));
                    __builder2.CloseComponent();
                }
            }));
            __builder.CloseComponent();
        }
    }
}
