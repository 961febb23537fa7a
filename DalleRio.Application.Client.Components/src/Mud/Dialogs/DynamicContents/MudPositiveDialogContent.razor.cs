/*
 * Renders a MudGrid holding up to three optional sections taken from inherited values: a heading,
 * a bulleted list of text-and-icon entries, and a centered footer. Each section is added only when
 * its value is present, so with nothing set the grid renders empty. The sequence numbers passed to
 * the builder are fixed per source position, which lets Blazor diff one render against the next.
 */
using Microsoft.AspNetCore.Components.Rendering;

namespace DalleRio.Application.Client.Components.Mud.Dialogs.DynamicContents;

public class MudPositiveDialogContent : MudPositiveDialogContentBase
{
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __builder.OpenComponent<global::MudBlazor.MudGrid>(0);
        __builder.AddAttribute(1, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder2) =>
        {
            // The heading item is left out unless MainDescription passes IsNotNullOrWhiteSpace, so
            // blank text adds no empty row.
            if (MainDescription.IsNotNullOrWhiteSpace())
            {
                __builder2.OpenComponent<global::MudBlazor.MudItem>(2);
                // An md value of 12 makes the item span the full twelve-column grid width.
                __builder2.AddAttribute(3, "md", ((int)(12)));
                __builder2.AddAttribute(4, "Class", "mb-2 mt-4");
                __builder2.AddAttribute(5, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder3) =>
                {
                    __builder3.OpenComponent<global::MudBlazor.MudText>(6);
                    __builder3.AddAttribute(7, "Typo", global::MudBlazor.Typo.h6);
                    __builder3.AddAttribute(8, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                    {
                        __builder4.AddContent(9, MainDescription);
                    }
                    ));
                    __builder3.CloseComponent();
                }
                ));
                __builder2.CloseComponent();
            }

            // The null check comes first and short-circuits, so Count() is only reached when
            // StringItems is not null.
            if (StringItems.IsNotNull() && StringItems!.Count() > 0)
            {
                __builder2.OpenComponent<global::MudBlazor.MudItem>(10);
                __builder2.AddAttribute(11, "md", ((int)(12)));
                __builder2.AddAttribute(12, "Class", "mb-4");
                __builder2.AddAttribute(13, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder3) =>
                {
                    __builder3.OpenElement(14, "ul");

                    // Every entry reuses sequence numbers 15 to 23; Blazor allows repeated numbers
                    // in a loop, but with no keys set it matches entries by position between
                    // renders.
                    foreach (var stringItem in StringItems!)
                    {
                        __builder3.OpenElement(15, "li");
                        __builder3.OpenComponent<global::MudBlazor.MudText>(16);
                        __builder3.AddAttribute(17, "Typo", global::MudBlazor.Typo.subtitle1);
                        __builder3.AddAttribute(18, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                        {
                            // Each entry reads as its text, a space, then a small icon whose Icon
                            // string is handed straight to MudIcon.
                            __builder4.AddContent(19, stringItem.Text);
                            __builder4.AddContent(20, " ");
                            __builder4.OpenComponent<global::MudBlazor.MudIcon>(21);
                            __builder4.AddAttribute(22, "Icon", ((string)(stringItem.Icon)));
                            __builder4.AddAttribute(23, "Size", ((global::MudBlazor.Size)(global::MudBlazor.Size.Small)));
                            __builder4.CloseComponent();
                        }
                        ));
                        // The MudText is closed before the li because builder frames must close in
                        // the reverse of the order they were opened.
                        __builder3.CloseComponent();
                        __builder3.CloseElement();
                    }

                    __builder3.CloseElement();
                }
                ));
                __builder2.CloseComponent();
            }

            // The footer uses the same blank-text rule as the heading.
            if (FooterDescription.IsNotNullOrWhiteSpace())
            {
                __builder2.OpenComponent<global::MudBlazor.MudItem>(24);
                __builder2.AddAttribute(25, "md", ((int)(12)));
                __builder2.AddAttribute(26, "Class", "d-flex justify-center mb-2");
                __builder2.AddAttribute(27, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder3) =>
                {
                    __builder3.OpenComponent<global::MudBlazor.MudText>(28);
                    __builder3.AddAttribute(29, "Typo", global::MudBlazor.Typo.subtitle2);
                    __builder3.AddAttribute(30, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                    {
                        __builder4.AddContent(31, FooterDescription);
                    }
                    ));
                    __builder3.CloseComponent();
                }
                ));
                __builder2.CloseComponent();
            }
        }
        ));
        // Closes the MudGrid opened first; each Open call in this method has a matching Close in
        // nested order.
        __builder.CloseComponent();
    }
}
