/*
 * Renders one of two shapes, chosen by IsExpansible on each render. One is an expansion panel
 * whose open state is bound through IsExpanded and IsExpandedChanged. The other is a card with a
 * header and a content area, whose header can add a close button wired to Close. In both shapes
 * TitleContent takes precedence over the plain Title, and ChildContent fills the body. The
 * branches use disjoint sequence ranges, 0 to 10 and 11 to 42, so switching IsExpansible swaps one
 * component subtree for the other.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

using MudBlazor;

using DalleRio.Application.Client.Components.Mud.Flex;

namespace DalleRio.Application.Client.Components.Mud.Cards;

public class MudStandardCard : MudStandardCardBase
{
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        if (IsExpansible)
        {
            __builder.OpenComponent<MudExpansionPanel>(0);
            __builder.AddAttribute(1, "Expanded", IsExpanded);
            __builder.AddAttribute(2, "Text", Title);
            __builder.AddAttribute(3, "Style", Style);
            // Class is appended after a fixed prefix. A null Class concatenates as empty, giving
            // the prefix with a trailing space.
            __builder.AddAttribute(4, "Class", "dallerio-expansion-panel " + Class);

            // Each toggle passes the new expanded state to IsExpandedChanged.
            __builder.AddAttribute(5, "ExpandedChanged", EventCallback.Factory.Create<bool>(this, IsExpandedChanged));

            // Title also goes to Text. This fragment shows TitleContent when it is supplied and
            // otherwise the same Title.
            __builder.AddAttribute(6, "TitleContent", (RenderFragment)(__builder2 =>
            {
                if (TitleContent.IsNull())
                {
                    __builder2.AddContent(7, Title);
                    return;
                }
                __builder2.AddContent(8, TitleContent); 
                return;
            }));
                    
            __builder.AddAttribute(9, "ChildContent", (RenderFragment)(__builder2 =>
            {
                __builder2.AddContent(10, ChildContent); 
                return;
            }));
            __builder.CloseComponent(); 
            // The return skips the card branch, which runs only when IsExpansible is false.
            return;
        }
        
        __builder.OpenComponent<MudCard>(11);
        __builder.AddAttribute(12, "Class", "dallerio-card " + Class);
        // Elevation applies only to the card. The panel branch ignores it, as it also ignores
        // ShowCloseButton.
        __builder.AddAttribute(13, "Elevation", Elevation);
        __builder.AddAttribute(14, "Style", Style);
        __builder.AddAttribute(15, "ChildContent", (RenderFragment)(__builder2 =>
        {
            // The header and content classes are fixed. Only the outer card takes the caller's
            // Class and Style.
            __builder2.OpenComponent<MudCardHeader>(16);
            __builder2.AddAttribute(17, "Class", "dallerio-card-header");
            __builder2.AddAttribute(18, "ChildContent", (RenderFragment)(__builder3 =>
            {
                
                __builder3.OpenComponent<MudItem>(19);
                // The header row is a 12-column grid. With a close button the title takes 11
                // columns and the button 1, and without one the title spans all 12.
                __builder3.AddAttribute(20, "xs", ShowCloseButton ? 11 : 12);
                __builder3.AddAttribute(21, "ChildContent", (RenderFragment)(__builder4 =>
                {
                    if (TitleContent.IsNull())
                    {
                        __builder4.AddContent(22, Title);
                        return;
                    }

                    __builder4.AddContent(23, TitleContent);
                    return;
                }));
                __builder3.CloseComponent();


                if (ShowCloseButton)
                {
                    __builder3.OpenComponent<MudItem>(24);
                    __builder3.AddAttribute(25, "xs", 1);
                    __builder3.AddAttribute(26, "ChildContent", (RenderFragment)(__builder4 =>
                    {
                        __builder4.OpenComponent<MudFlex>(27);
                        __builder4.AddAttribute(28, "Justify", Justify.FlexEnd);
                        __builder4.AddAttribute(29, "Row", true);
                        __builder4.AddAttribute(30, "ChildContent", (RenderFragment)(__builder5 =>
                        {
                            __builder5.OpenComponent<MudIconButton>(31);
                            // Icon takes inline SVG path markup rather than a URL. OnClick calls
                            // Close on this component.
                            __builder5.AddAttribute(32, "Icon", "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M19 6.41L17.59 5 12 10.59 6.41 5 5 6.41 10.59 12 5 17.59 6.41 19 12 13.41 17.59 19 19 17.59 13.41 12z\"/>");
                            __builder5.AddAttribute(33, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, Close));
                            __builder5.AddAttribute(34, "Variant", Variant.Outlined);
                            __builder5.AddAttribute(35, "Color", Color.Error);
                            __builder5.AddAttribute(36, "Size", Size.Small);
                            __builder5.AddAttribute(37, "Class", "pb-0 pt-0 ml-3 pr-0 pl-0");
                            __builder5.CloseComponent();
                        }));
                        __builder4.CloseComponent();
                    }));
                    __builder3.CloseComponent();
                }
            }));
            __builder2.CloseComponent();

            // Adds only a whitespace text node between the header and content frames.
            __builder2.AddMarkupContent(38, "\n        ");


            __builder2.OpenComponent<MudCardContent>(39);
            __builder2.AddAttribute(40, "Class", "dallerio-card-content");
            __builder2.AddAttribute(41, "ChildContent", (RenderFragment)(__builder3 =>
            {

                __builder3.AddContent(42, ChildContent);
            }));
            __builder2.CloseComponent();
        }));
        __builder.CloseComponent();
    }
}
