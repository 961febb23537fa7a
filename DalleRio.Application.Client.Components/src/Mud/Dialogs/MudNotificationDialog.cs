/*
 * Renders an informational dialog inside MudDialog with a title, a centered h6 Message and a
 * single Close button. Title, Message, L and the Close handler come from
 * MudNotificationDialogBase. Unlike the confirmation dialogs, it offers no choice. The only action
 * is Close, and its button sits in its own centered grid row.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;
using MudBlazor;

namespace DalleRio.Application.Client.Components.Mud.Dialogs
{
    public class MudNotificationDialog : MudNotificationDialogBase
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
                    // The fallback title is the fixed string "Oeps!", not a localized key, so it
                    // reads the same in every culture. As in the other dialogs, a whitespace-only
                    // Title is shown as it is.
                    if (string.IsNullOrEmpty(Title))
                        __builder3.AddContent(7, "Oeps!");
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
                    __builder3.OpenComponent<MudBlazor.MudItem>(12);
                    __builder3.AddAttribute(13, "md", 12);
                    // The body matches MudNotificationDialogContent: centering comes from the
                    // item's flex classes, not from a grid Justify setting.
                    __builder3.AddAttribute(14, "Class", "d-flex justify-center mb-4 mt-4");
                    __builder3.AddAttribute(15, "ChildContent", (RenderFragment)((__builder4) =>
                    {
                        __builder4.OpenComponent<MudBlazor.MudText>(16);
                        __builder4.AddAttribute(17, "Typo", global::MudBlazor.Typo.h6);
                        __builder4.AddAttribute(18, "ChildContent", (RenderFragment)((__builder5) =>
                        {
                            __builder5.AddContent(19, Message);
                        }));
                        __builder4.CloseComponent();
                    }));
                    __builder3.CloseComponent();
                }));
                __builder2.CloseComponent();
            }));
            __builder.AddAttribute(20, "DialogActions", (RenderFragment)((__builder2) =>
            {
                // Wrapping the single button in a grid and a full-width flex item centers it
                // across the actions area.
                __builder2.OpenComponent<MudBlazor.MudGrid>(21);
                __builder2.AddAttribute(22, "ChildContent", (RenderFragment)((__builder3) =>
                {
                    __builder3.OpenComponent<MudBlazor.MudItem>(23);
                    __builder3.AddAttribute(24, "md", 12);
                    __builder3.AddAttribute(25, "Class", "d-flex justify-center mb-2");
                    __builder3.AddAttribute(26, "ChildContent", (RenderFragment)((__builder4) =>
                    {
                        __builder4.OpenComponent<MudBlazor.MudButton>(27);
                        // With this component as the receiver, Blazor re-renders the dialog after
                        // Close returns.
                        __builder4.AddAttribute(28, "OnClick", EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>((object)this, new global::System.Action(Close)));
                        __builder4.AddAttribute(29, "Color", global::MudBlazor.Color.Default);
                        // The text variant and default color keep the lone button low in emphasis.
                        __builder4.AddAttribute(30, "Variant", global::MudBlazor.Variant.Text);
                        __builder4.AddAttribute(31, "ChildContent", (RenderFragment)((__builder5) =>
                        {
                            // The button label is looked up by the Close key through the
                            // localizer, unlike the hard-coded title fallback.
                            __builder5.AddContent(32, ((IStringLocalizer)L)["Close"]);
                        }));
                        __builder4.CloseComponent();
                    }));
                    __builder3.CloseComponent();
                }));
                __builder2.CloseComponent();
            }));
            __builder.CloseComponent();
        }
    }
}
