/*
 * Renders a MudBlazor MudButton from OneClickButtonBase parameters, wrapped in a MudTooltip with
 * the tooltip text, color and placement when HasTooltip is set. Clicks go to HandleOnClick, and
 * the button is disabled while IsDisabled is true or CanClick is false. While IsLoading, the
 * button body shows an indeterminate small progress circle and LoadingMessage instead of
 * ChildContent.
 */
using DalleRio.Application.Client.Components.Buttons;
using DalleRio.Application.Resources;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using MudBlazor;

namespace DalleRio.Application.Client.Components.Buttons
{
    public class OneClickButton : OneClickButtonBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // This branch returns after closing the tooltip, so each render emits exactly one of
            // the two buttons. The branches use separate sequence numbers, 0 to 24 here and 25 to
            // 44 below, so the renderer never diffs the wrapped button against the bare one as the
            // same frame.
            if (HasTooltip)
            {
                builder.OpenComponent<MudTooltip>(0);
                builder.AddAttribute(1, "Text", TooltipText);
                builder.AddAttribute(2, "Color", TooltipColor);
                builder.AddAttribute(3, "Placement", TooltipPlacement);
                // The button is handed to the tooltip as a render fragment, so it is built when
                // MudTooltip renders its content and reads this component's parameters at that
                // moment.
                builder.AddAttribute(4, "ChildContent", (RenderFragment)(tooltipBuilder =>
                {
                    tooltipBuilder.OpenComponent<MudButton>(5);
                    tooltipBuilder.AddAttribute(6, "ButtonType", ButtonType);
                    tooltipBuilder.AddAttribute(7, "Style", Style);
                    tooltipBuilder.AddAttribute(8, "StartIcon", StartIcon);
                    // This attribute list matches the bare button below one for one, so a change
                    // to either must be made in both.
                    tooltipBuilder.AddAttribute(9, "Disabled", IsDisabled || !CanClick);
                    tooltipBuilder.AddAttribute(10, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleOnClick));
                    tooltipBuilder.AddAttribute(11, "Variant", Variant);
                    tooltipBuilder.AddAttribute(12, "Color", Color);
                    tooltipBuilder.AddAttribute(13, "Class", Class);
                    tooltipBuilder.AddAttribute(14, "Size", Size);
                    tooltipBuilder.AddAttribute(15, "ChildContent", (RenderFragment)(contentBuilder =>
                    {
                        if (IsLoading)
                        {
                            contentBuilder.OpenComponent<MudProgressCircular>(16);
                            contentBuilder.AddAttribute(17, "Size", Size.Small);
                            contentBuilder.AddAttribute(18, "Indeterminate", true);
                            contentBuilder.CloseComponent();
                            // Whitespace only, separating the progress circle from the loading
                            // text.
                            contentBuilder.AddMarkupContent(19, "\n                ");
                            contentBuilder.OpenComponent<MudText>(20);
                            contentBuilder.AddAttribute(21, "Class", TextClass);
                            contentBuilder.AddAttribute(22, "ChildContent", (RenderFragment)(textBuilder => textBuilder.AddContent(23, LoadingMessage)));
                            contentBuilder.CloseComponent();
                            // Returning here skips ChildContent, so while loading the caller's
                            // content is replaced rather than shown beside the spinner.
                            return;
                        }
                        contentBuilder.AddContent(24, ChildContent);
                    }));
                    tooltipBuilder.CloseComponent();
                }));
                builder.CloseComponent();
                return;
            }

            // No tooltip: the same button with the same attributes is rendered at the top level.
            builder.OpenComponent<MudButton>(25);
            builder.AddAttribute(26, "ButtonType", ButtonType);
            builder.AddAttribute(27, "Style", Style);
            builder.AddAttribute(28, "StartIcon", StartIcon);
            builder.AddAttribute(29, "Disabled", IsDisabled || !CanClick);
            builder.AddAttribute(30, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleOnClick));
            builder.AddAttribute(31, "Variant", Variant);
            builder.AddAttribute(32, "Color", Color);
            builder.AddAttribute(33, "Class", Class);
            builder.AddAttribute(34, "Size", Size);
            builder.AddAttribute(35, "ChildContent", (RenderFragment)(contentBuilder =>
            {
                if (IsLoading)
                {
                    contentBuilder.OpenComponent<MudProgressCircular>(36);
                    contentBuilder.AddAttribute(37, "Size", Size.Small);
                    contentBuilder.AddAttribute(38, "Indeterminate", true);
                    contentBuilder.CloseComponent();
                    contentBuilder.AddMarkupContent(39, "\n            ");
                    contentBuilder.OpenComponent<MudText>(40);
                    contentBuilder.AddAttribute(41, "Class", TextClass);
                    contentBuilder.AddAttribute(42, "ChildContent", (RenderFragment)(textBuilder => textBuilder.AddContent(43, LoadingMessage)));
                    contentBuilder.CloseComponent();
                    return;
                }
                contentBuilder.AddContent(44, ChildContent);
            }));
            builder.CloseComponent();
        }
    }
}
