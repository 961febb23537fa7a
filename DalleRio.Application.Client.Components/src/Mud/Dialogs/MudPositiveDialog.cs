/*
 * Renders a confirmation dialog whose body is built from up to three optional sections: a main
 * description, a bulleted list of text-and-icon rows, and a centered footer note. Each section
 * appears only when its data is present, so with no data the body shows just the empty grid.
 * Title, the descriptions, StringItems, L and the Yes and No handlers come from
 * MudPositiveDialogBase. The action row mirrors MudNegativeDialog, but here Yes takes the success
 * color and No takes the error color.
 */
using System.Linq;
using DalleRio.Application.Client.Components.Mud.Dialogs.Views;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;
using MudBlazor;

namespace DalleRio.Application.Client.Components.Mud.Dialogs
{
    public class MudPositiveDialog : MudPositiveDialogBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<MudBlazor.MudDialog>(0);
            __builder.AddAttribute(1, "Class", "dallerio-dialog");
            __builder.AddAttribute(2, "TitleContent", (RenderFragment)((__builder2) =>
            {
                __builder2.OpenComponent<MudBlazor.MudText>(3);
                __builder2.AddAttribute(4, "Typo", global::MudBlazor.Typo.h6);
                __builder2.AddAttribute(5, "Align", global::MudBlazor.Align.Left);
                __builder2.AddAttribute(6, "ChildContent", (RenderFragment)((__builder3) =>
                {
                    // A null or empty Title falls back to the localized AreYouSure text. A
                    // whitespace-only Title does not, because this check is IsNullOrEmpty.
                    if (string.IsNullOrEmpty(Title))
                        __builder3.AddContent(7, ((IStringLocalizer)L)["AreYouSure"]);
                    else
                        __builder3.AddContent(8, Title);
                }));
                __builder2.CloseComponent();
            }));
            __builder.AddAttribute(9, "DialogContent", (RenderFragment)((__builder2) =>
            {
                __builder2.OpenComponent<MudBlazor.MudGrid>(10);
                __builder2.AddAttribute(11, "ChildContent", (RenderFragment)((__builder3) =>
                {
                    // Whitespace-only text counts as absent here. A MainDescription of two spaces
                    // renders no item at all, whereas the same value as Title would still be
                    // shown.
                    if (!string.IsNullOrWhiteSpace(MainDescription))
                    {
                        __builder3.OpenComponent<MudBlazor.MudItem>(12);
                        __builder3.AddAttribute(13, "md", 12);
                        __builder3.AddAttribute(14, "Class", "mb-2 mt-4");
                        __builder3.AddAttribute(15, "ChildContent", (RenderFragment)((__builder4) =>
                        {
                            __builder4.OpenComponent<MudBlazor.MudText>(16);
                            __builder4.AddAttribute(17, "Typo", global::MudBlazor.Typo.h6);
                            __builder4.AddAttribute(18, "ChildContent", (RenderFragment)((__builder5) =>
                            {
                                __builder5.AddContent(19, MainDescription);
                            }));
                            __builder4.CloseComponent();
                        }));
                        __builder3.CloseComponent();
                    }
                    // The null check runs first, so Count() is never called on null. A null or
                    // empty list skips the whole list item, so no empty ul is rendered.
                    if (StringItems is not null && StringItems.Count() > 0)
                    {
                        __builder3.OpenComponent<MudBlazor.MudItem>(20);
                        __builder3.AddAttribute(21, "md", 12);
                        __builder3.AddAttribute(22, "Class", "mb-4");
                        __builder3.AddAttribute(23, "ChildContent", (RenderFragment)((__builder4) =>
                        {
                            __builder4.OpenElement(24, "ul");
                            // Every row reuses sequence numbers 25 to 33, so Blazor matches list
                            // rows by position. Inserting an item at the front updates every
                            // following row in place with new values.
                            foreach (var item in StringItems)
                            {
                                __builder4.OpenElement(25, "li");
                                __builder4.OpenComponent<MudBlazor.MudText>(26);
                                __builder4.AddAttribute(27, "Typo", global::MudBlazor.Typo.subtitle1);
                                // Each loop pass declares a fresh item variable. Every
                                // ChildContent fragment runs later, when its MudText renders, and
                                // still shows its own row's values.
                                __builder4.AddAttribute(28, "ChildContent", (RenderFragment)((__builder5) =>
                                {
                                    // Each row shows its text, a space, then a small icon, so a
                                    // row with Text "Done" reads as Done followed by its icon on
                                    // the same line.
                                    __builder5.AddContent(29, item.Text);
                                    __builder5.AddContent(30, " ");
                                    __builder5.OpenComponent<MudBlazor.MudIcon>(31);
                                    // item.Icon is passed unchanged as the MudIcon Icon value.
                                    __builder5.AddAttribute(32, "Icon", item.Icon);
                                    __builder5.AddAttribute(33, "Size", global::MudBlazor.Size.Small);
                                    __builder5.CloseComponent();
                                }));
                                __builder4.CloseComponent();
                                __builder4.CloseElement();
                            }
                            __builder4.CloseElement();
                        }));
                        __builder3.CloseComponent();
                    }
                    // The footer uses the same whitespace rule as the main description, but with
                    // the smaller subtitle2 style, centered by the item's flex classes.
                    if (!string.IsNullOrWhiteSpace(FooterDescription))
                    {
                        __builder3.OpenComponent<MudBlazor.MudItem>(34);
                        __builder3.AddAttribute(35, "md", 12);
                        __builder3.AddAttribute(36, "Class", "d-flex justify-center mb-2");
                        __builder3.AddAttribute(37, "ChildContent", (RenderFragment)((__builder4) =>
                        {
                            __builder4.OpenComponent<MudBlazor.MudText>(38);
                            __builder4.AddAttribute(39, "Typo", global::MudBlazor.Typo.subtitle2);
                            __builder4.AddAttribute(40, "ChildContent", (RenderFragment)((__builder5) =>
                            {
                                __builder5.AddContent(41, FooterDescription);
                            }));
                            __builder4.CloseComponent();
                        }));
                        __builder3.CloseComponent();
                    }
                }));
                __builder2.CloseComponent();
            }));
            __builder.AddAttribute(42, "DialogActions", (RenderFragment)((__builder2) =>
            {
                __builder2.OpenComponent<MudBlazor.MudButton>(43);
                // No is outlined in the error color and Yes is filled in the success color.
                // MudNegativeDialog instead gives Yes the error color.
                __builder2.AddAttribute(44, "OnClick", EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>((object)this, new global::System.Action(No)));
                __builder2.AddAttribute(45, "Color", global::MudBlazor.Color.Error);
                __builder2.AddAttribute(46, "Variant", global::MudBlazor.Variant.Outlined);
                __builder2.AddAttribute(47, "ChildContent", (RenderFragment)((__builder3) =>
                {
                    __builder3.AddContent(48, ((IStringLocalizer)L)["No"]);
                }));
                __builder2.CloseComponent();
                // Whitespace between the two buttons keeps them apart.
                __builder2.AddMarkupContent(49, "\n        ");
                __builder2.OpenComponent<MudBlazor.MudButton>(50);
                __builder2.AddAttribute(51, "OnClick", EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>((object)this, new global::System.Action(Yes)));
                __builder2.AddAttribute(52, "Color", global::MudBlazor.Color.Success);
                __builder2.AddAttribute(53, "Variant", global::MudBlazor.Variant.Filled);
                __builder2.AddAttribute(54, "ChildContent", (RenderFragment)((__builder3) =>
                {
                    __builder3.AddContent(55, ((IStringLocalizer)L)["Yes"]);
                }));
                __builder2.CloseComponent();
            }));
            __builder.CloseComponent();
        }
    }
}
