/*
 * Renders a titled card that can be closed: a flat MudPaper holding a grid with a full-width title
 * row and a full-width row for ChildContent. The Closed flag from MudIndexCardBase gates the whole
 * tree. When CanClose is set, a close button calls Close, which sets Closed, and the next render
 * emits nothing. Closed is per-instance state rather than a parameter, and nothing here sets it
 * back to false, so a closed card stays gone for the life of the component instance.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace DalleRio.Application.Client.Components.Mud.Cards;

public class MudIndexCard : MudIndexCardBase
{
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        // When Closed is true the method adds no frames at all, so the card and its ChildContent
        // are removed from the page rather than hidden.
        if (!Closed)
        {
            // The integer passed with each frame is a Blazor sequence number. The diff matches
            // frames by these numbers, so each source position keeps its own fixed, unique number.
            __builder.OpenComponent<MudBlazor.MudPaper>(0);
            __builder.AddAttribute(1, "Elevation", 0);
            // RootClass is appended after the fixed classes. With RootClass "wide" the result is
            // "index-card mb-4 wide". With null it is "index-card mb-4 ", because C# concatenation
            // treats null as empty.
            __builder.AddAttribute(2, "Class", ("index-card mb-4 " + RootClass));
            __builder.AddAttribute(3, "Style", (RootStyle));
            __builder.AddAttribute(4, "ChildContent", (RenderFragment)(__builder2 =>
            {
                __builder2.OpenComponent<MudBlazor.MudGrid>(5);
                __builder2.AddAttribute(6, "ChildContent", (RenderFragment)(__builder3 =>
                {
                    __builder3.OpenComponent<MudBlazor.MudItem>(7);
                    __builder3.AddAttribute(8, "xs", 12);
                    __builder3.AddAttribute(9, "Class", "index-card-title");
                    __builder3.AddAttribute(10, "ChildContent", (RenderFragment)(__builder4 =>
                    {
                        // With CanClose, the title shares a row with the close button. Otherwise
                        // only the title is drawn, in the same bold h6 style.
                        if (CanClose)
                        {
                            __builder4.OpenComponent<MudBlazor.MudStack>(11);
                            __builder4.AddAttribute(12, "Row", true);
                            // SpaceBetween pushes the title to the left edge and the button to the
                            // right edge of the row.
                            __builder4.AddAttribute(13, "Justify", (MudBlazor.Justify?)MudBlazor.Justify.SpaceBetween);
                            __builder4.AddAttribute(14, "ChildContent", (RenderFragment)(__builder5 =>
                            {
                                __builder5.OpenComponent<MudBlazor.MudText>(15);
                                __builder5.AddAttribute(16, "Typo", MudBlazor.Typo.h6);
                                __builder5.AddAttribute(17, "ChildContent", (RenderFragment)(__builder6 =>
                                {
                                    __builder6.OpenElement(18, "b");
                                    __builder6.AddContent(19, Title);
                                    __builder6.CloseElement();
                                }));
                                __builder5.CloseComponent();
                                __builder5.AddMarkupContent(20, "\n\n                        ");
                                __builder5.OpenComponent<MudBlazor.MudIconButton>(21);
                                __builder5.AddAttribute(22, "Icon", Icon.Times.Solid);
                                __builder5.AddAttribute(23, "Color", MudBlazor.Color.Default);
                                // The callback is created with this component as its receiver, so
                                // Blazor re-renders this component after Close runs, and that
                                // re-render is what removes the card.
                                __builder5.AddAttribute(24, "OnClick", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, Close));
                                __builder5.CloseComponent();
                            }));
                            __builder4.CloseComponent();
                        }
                        else
                        {
                            __builder4.OpenComponent<MudBlazor.MudText>(25);
                            __builder4.AddAttribute(26, "Typo", MudBlazor.Typo.h6);
                            __builder4.AddAttribute(27, "ChildContent", (RenderFragment)(__builder5 =>
                            {
                                __builder5.OpenElement(28, "b");
                                __builder5.AddContent(29, Title);
                                __builder5.CloseElement();
                            }));
                            __builder4.CloseComponent();
                        }
                    }));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(30, "\n            ");
                    // This second full-width grid item places the caller's content below the title
                    // row.
                    __builder3.OpenComponent<MudBlazor.MudItem>(31);
                    __builder3.AddAttribute(32, "xs", 12);
                    __builder3.AddAttribute(33, "ChildContent", (RenderFragment)(__builder4 =>
                    {
                        __builder4.AddContent(34, ChildContent);
                    }));
                    __builder3.CloseComponent();
                }));
                __builder2.CloseComponent();
            }));
            __builder.CloseComponent();
        }
    }
}
