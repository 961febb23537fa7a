/*
 * Renders a confirmation dialog inside MudDialog: a left-aligned title, a centered h6 message, and
 * a No and a Yes button. Title, Message, the localizer L and the Yes and No handlers come from
 * MudNegativeDialogBase; this class only lays them out. Each button click calls its matching
 * handler, so what closing or returning a result means is decided there. The body repeats the
 * layout of MudNegativeDialogContent.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;
using MudBlazor;

namespace DalleRio.Application.Client.Components.Mud.Dialogs
{
    public class MudNegativeDialog : MudNegativeDialogBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            // MudDialog takes the three fragments below as TitleContent, DialogContent and
            // DialogActions and places each in its own section. The dallerio-dialog class is added
            // to the dialog for styling.
            __builder.OpenComponent<MudBlazor.MudDialog>(0);
            __builder.AddAttribute(1, "Class", "dallerio-dialog");
            __builder.AddAttribute(2, "TitleContent", (RenderFragment)((__builder2) =>
            {
                __builder2.OpenComponent<MudBlazor.MudText>(3);
                __builder2.AddAttribute(4, "Typo", global::MudBlazor.Typo.h6);
                __builder2.AddAttribute(5, "Align", global::MudBlazor.Align.Left);
                __builder2.AddAttribute(6, "ChildContent", (RenderFragment)((__builder3) =>
                {
                    // The check is IsNullOrEmpty, not IsNullOrWhiteSpace, so a Title of a single
                    // space is shown as blank instead of falling back to the localized AreYouSure
                    // text.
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
                __builder2.AddAttribute(11, "Justify", global::MudBlazor.Justify.Center);
                __builder2.AddAttribute(12, "ChildContent", (RenderFragment)((__builder3) =>
                {
                    __builder3.OpenComponent<MudBlazor.MudItem>(13);
                    // An md value of 12 makes the item span all 12 grid columns from the medium
                    // breakpoint up.
                    __builder3.AddAttribute(14, "md", 12);
                    __builder3.AddAttribute(15, "Class", "mb-4 mt-4");
                    __builder3.AddAttribute(16, "ChildContent", (RenderFragment)((__builder4) =>
                    {
                        __builder4.OpenComponent<MudBlazor.MudText>(17);
                        __builder4.AddAttribute(18, "Typo", global::MudBlazor.Typo.h6);
                        __builder4.AddAttribute(19, "ChildContent", (RenderFragment)((__builder5) =>
                        {
                            __builder5.AddContent(20, Message);
                        }));
                        __builder4.CloseComponent();
                    }));
                    __builder3.CloseComponent();
                }));
                __builder2.CloseComponent();
            }));
            __builder.AddAttribute(21, "DialogActions", (RenderFragment)((__builder2) =>
            {
                __builder2.OpenComponent<MudBlazor.MudButton>(22);
                // The callback is created with this component as its receiver, so Blazor
                // re-renders this dialog after No runs. The MouseEventArgs are not passed to the
                // parameterless handler.
                __builder2.AddAttribute(23, "OnClick", EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>((object)this, new global::System.Action(No)));
                __builder2.AddAttribute(24, "Color", global::MudBlazor.Color.Default);
                __builder2.AddAttribute(25, "Variant", global::MudBlazor.Variant.Outlined);
                __builder2.AddAttribute(26, "ChildContent", (RenderFragment)((__builder3) =>
                {
                    __builder3.AddContent(27, ((IStringLocalizer)L)["No"]);
                }));
                __builder2.CloseComponent();
                // Whitespace text between the buttons keeps a visible gap between them.
                __builder2.AddMarkupContent(28, "\n        ");
                __builder2.OpenComponent<MudBlazor.MudButton>(29);
                __builder2.AddAttribute(30, "OnClick", EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>((object)this, new global::System.Action(Yes)));
                // Yes is filled in the error color while No is outlined in the default color, so
                // the two buttons differ clearly in weight.
                __builder2.AddAttribute(31, "Color", global::MudBlazor.Color.Error);
                __builder2.AddAttribute(32, "Variant", global::MudBlazor.Variant.Filled);
                __builder2.AddAttribute(33, "ChildContent", (RenderFragment)((__builder3) =>
                {
                    __builder3.AddContent(34, ((IStringLocalizer)L)["Yes"]);
                }));
                __builder2.CloseComponent();
            }));
            __builder.CloseComponent();
        }
    }
}
