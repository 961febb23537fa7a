/*
 * Renders a single-item form. While Item is null it shows a loading placeholder; otherwise it
 * renders a MudForm bound to Item, containing ChildContent(Item) followed by a right-aligned row
 * of Cancel, Submit and Delete buttons. Which buttons appear depends on the CanClick flags, the
 * HandleDelete callback and AddedConfirmMessage(), and each button calls a handler inherited from
 * ApplicationMudFormBase. The rendered MudForm is captured into the MudForm property, so code in
 * the base class can reach the live form instance.
 */
using DalleRio.Application.Localization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;
using Task = System.Threading.Tasks.Task;

namespace DalleRio.Application.Client.Components.Mud.Form;

#pragma warning disable S2094
#pragma warning disable CA1003
#pragma warning disable CA1009
#pragma warning disable S3218
#pragma warning disable S4457
#pragma warning disable BL0006
#pragma warning disable S927
public class ApplicationMudForm<TItem> : ApplicationMudFormBase<TItem>
{
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        // A null Item means there is nothing to bind yet. The placeholder text goes through
        // AfterDelay with Delay 100 instead of a form being bound to null.
        if (Item is null)
        {
            __builder.OpenComponent<Utilities.AfterDelay>(0);
            __builder.AddAttribute(1, "Delay", (object?)100);
            __builder.AddAttribute(2, "ChildContent", (RenderFragment)((__builder2) =>
            {
                __builder2.AddMarkupContent(3, "<p>Loading...</p>");
            }));
            __builder.CloseComponent();
        }
        else
        {
            __builder.OpenComponent<MudForm>(4);
            // ValidationDelay 0 makes MudForm run ValidateValue on each input change without
            // waiting. The Style value stretches the form to its container's width.
            __builder.AddAttribute(5, "Validation", (object?)ValidateValue);
            __builder.AddAttribute(6, "Model", (object?)Item);
            __builder.AddAttribute(7, "ValidationDelay", (object?)0);
            __builder.AddAttribute(8, "Style", "width:100%;");
            __builder.AddAttribute(9, "ChildContent", (RenderFragment)((__builder2) =>
            {
                __builder2.AddContent(10, ChildContent(Item));
                __builder2.AddMarkupContent(11, "\n    ");
                __builder2.OpenComponent<Flex.MudFlex>(12);
                __builder2.AddAttribute(13, "Row", (object?)true);
                __builder2.AddAttribute(14, "Justify", (object?)Justify.FlexEnd);
                __builder2.AddAttribute(15, "ChildContent", (RenderFragment)((__builder3) =>
                {
                    // Cancel is an outlined, error-coloured button that calls HandleBackAsync. It
                    // is rendered only when CanClickBackButton is true.
                    if (CanClickBackButton)
                    {
                        __builder3.OpenComponent<DalleRio.Application.Client.Components.Buttons.OneClickButton>(16);
                        __builder3.AddAttribute(17, "Color", (object?)Color.Error);
                        __builder3.AddAttribute(18, "Variant", (object?)Variant.Outlined);
                        __builder3.AddAttribute(19, nameof(Buttons.OneClickButton.OnClick),
                            (object?)EventCallback.Factory.Create(this, HandleBackAsync));
                        __builder3.AddAttribute(20, "ChildContent",
                            (RenderFragment)((__builder4) =>
                            {
                                // The Cancel and Delete labels come from the localizer L, while
                                // the submit label is ButtonText.
                                __builder4.AddContent(21, L["Cancel"]);
                            }));
                        __builder3.CloseComponent();
                    }

                    if (CanClickSubmitButton)
                    {
                        // A null or empty AddedConfirmMessage() gives a direct OneClickButton
                        // submit. Any text switches to a ConfirmButton that carries that text as
                        // ConfirmMessage and has IsFormSubmitButton set to false. Both branches
                        // use HandleValidSubmit as OnClick, and in the confirm case the method is
                        // evaluated twice per render.
                        if (AddedConfirmMessage().IsNullOrEmpty())
                        {
                            __builder3.OpenComponent<DalleRio.Application.Client.Components.Buttons.OneClickButton>(22);
                            __builder3.AddAttribute(23, "Color", (object?)Color.Success);
                            __builder3.AddAttribute(24, "Variant", (object?)Variant.Filled);
                            __builder3.AddAttribute(25, nameof(Buttons.OneClickButton.OnClick),
                                (object?)EventCallback.Factory.Create(this, HandleValidSubmit));
                            __builder3.AddAttribute(26, "ChildContent",
                                (RenderFragment)((__builder4) =>
                                {
                                    __builder4.AddContent(27, ButtonText);
                                }));
                            __builder3.CloseComponent();
                        }
                        else
                        {
                            // The two submit branches use distinct sequence numbers (22–27 and
                            // 28–34), so switching between them replaces the button rather than
                            // diffing one into the other.
                            __builder3.OpenComponent<DalleRio.Application.Client.Components.Buttons.ConfirmButton>(28);
                            __builder3.AddAttribute(29, "Class", "btn-success mr-2");
                            __builder3.AddAttribute(30, "IsFormSubmitButton", (object?)false);
                            __builder3.AddAttribute(31, nameof(Buttons.ConfirmButton.ConfirmMessage),
                                (object?)AddedConfirmMessage());
                            __builder3.AddAttribute(32, nameof(Buttons.ConfirmButton.OnClick),
                                (object?)EventCallback.Factory.Create(this, HandleValidSubmit));
                            __builder3.AddAttribute(33, "ChildContent",
                                (RenderFragment)((__builder4) =>
                                {
                                    __builder4.AddContent(34, ButtonText);
                                }));
                            __builder3.CloseComponent();
                        }
                    }

                    // Delete requires both an assigned HandleDelete callback and
                    // CanClickDeleteButton to be true. The button calls HandleDeleteDialog, not
                    // HandleDelete directly, and sits in a MudItem spanning 12 columns on sm and 2
                    // on md.
                    if (HandleDelete.HasDelegate && CanClickDeleteButton)
                    {
                        __builder3.OpenComponent<MudItem>(35);
                        __builder3.AddAttribute(36, "sm", (object?)12);
                        __builder3.AddAttribute(37, "md", (object?)2);
                        __builder3.AddAttribute(38, "ChildContent", (RenderFragment)((__builder4) =>
                        {
                            __builder4.OpenComponent<DalleRio.Application.Client.Components.Buttons.OneClickButton>(39);
                            __builder4.AddAttribute(40, "Color", (object?)Color.Error);
                            __builder4.AddAttribute(41, "Variant", (object?)Variant.Filled);
                            __builder4.AddAttribute(42, nameof(Buttons.OneClickButton.OnClick),
                                (object?)EventCallback.Factory.Create(this, HandleDeleteDialog));
                            __builder4.AddAttribute(43, "ChildContent",
                                (RenderFragment)((__builder5) =>
                                {
                                    __builder5.AddContent(44, L["Delete"]);
                                }));
                            __builder4.CloseComponent();
                        }));
                        __builder3.CloseComponent();
                    }
                }));
                __builder2.CloseComponent();
            }));
            // Stores the MudForm component instance in the MudForm property when the renderer
            // attaches it. The loading branch renders no MudForm, so nothing is captured while
            // Item is null.
            __builder.AddComponentReferenceCapture(45, __value => MudForm = (MudForm)__value);
            __builder.CloseComponent();
        }
    }
}
