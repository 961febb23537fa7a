/*
 * Renders a step wizard and cascades itself so that nested steps can reach it. It draws an
 * optional navigation bar of numbered chips, one per entry in Navigations, colored by each step's
 * state. Below that come the content area and a button row. The button row shows the submit
 * fragment on the last step, or Previous and Next buttons that call NavigateStep with the current
 * step's Order minus or plus one. While IsLoading, the grid is hidden with CSS and a spinner shows
 * in its place.
 */
using DalleRio.Application.Client.Components.Mud.Wizard.Step;
using DalleRio.Application.Client.Mud.Wizard;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;

namespace DalleRio.Application.Client.Components.Mud.Wizard;

public class MudWizard : MudWizardBase
{
    /// <summary>
    /// The literal sequence numbers identify each node to the Blazor diff. Each one must stay a
    /// constant that is unique within its builder method.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        RenderFragment content = delegate(RenderTreeBuilder __builder2)
        {
            __builder2.OpenComponent<MudGrid>(3);
            // The grid is hidden, not removed, while loading. Its child components stay in the
            // tree, and the spinner below is added next to it.
            __builder2.AddAttribute(4, "Style", IsLoading ? "display:none;" : "display:flex;");
            __builder2.AddAttribute(5, "ChildContent", (RenderFragment)delegate(RenderTreeBuilder __builder3)
            {
                if (!HideNavigationBar)
                {
                    __builder3.OpenComponent<MudItem>(6);
                    __builder3.AddAttribute(7, "xs", 12);
                    __builder3.AddAttribute(8, "ChildContent", (RenderFragment)delegate(RenderTreeBuilder __builder4)
                    {
                        __builder4.OpenComponent<MudStack>(9);
                        __builder4.AddAttribute(10, "Row", true);
                        __builder4.AddAttribute(11, "Justify", Justify.SpaceBetween);
                        __builder4.AddAttribute(12, "Style", "height:100%;");
                        __builder4.AddAttribute(13, "ChildContent", (RenderFragment)delegate(RenderTreeBuilder __builder5)
                        {
                            // For each even position, a line is drawn before that chip, and if
                            // there are more than two steps, another line after it. With three
                            // steps, step 2 gets a line on both sides. With two steps, only one
                            // line appears, between the two chips.
                            for (int num = 1; num <= Navigations.Count(); num++)
                            {
                                MudWizardStepConfiguration step = Navigations[num - 1];
                                if (num % 2 == 0 && num != 1)
                                {
                                    __builder5.AddMarkupContent(14, "<div class=\"wizard-navigation-line\"></div>");
                                }
                                __builder5.OpenComponent<MudText>(15);
                                __builder5.AddAttribute(16, "ChildContent", (RenderFragment)delegate(RenderTreeBuilder __builder6)
                                {
                                    __builder6.OpenComponent<MudChip<string>>(17);
                                    __builder6.AddAttribute(18, "Color", step.NavigationColor);
                                    __builder6.AddAttribute(19, "ChildContent", (RenderFragment)delegate(RenderTreeBuilder __builder7)
                                    {
                                        __builder7.AddContent(20, step.Order);
                                    });
                                    __builder6.CloseComponent();
                                    __builder6.AddContent(21, " ");
                                    __builder6.AddContent(22, step.StepName);
                                });
                                __builder5.CloseComponent();
                                if (num % 2 == 0 && num != 1 && Navigations.Count() > 2)
                                {
                                    __builder5.AddMarkupContent(23, "<div class=\"wizard-navigation-line\"></div>");
                                }
                            }
                        });
                        __builder4.CloseComponent();
                    });
                    __builder3.CloseComponent();
                }
                __builder3.OpenComponent<MudItem>(24);
                __builder3.AddAttribute(25, "xs", 12);
                __builder3.AddAttribute(26, "ChildContent", (RenderFragment)delegate(RenderTreeBuilder __builder4)
                {
                    __builder4.AddContent(27, ChildContent);
                });
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(28, "\n        ");
                __builder3.OpenComponent<MudItem>(29);
                __builder3.AddAttribute(30, "xs", 12);
                __builder3.AddAttribute(31, "ChildContent", (RenderFragment)delegate(RenderTreeBuilder __builder4)
                {
                    __builder4.OpenComponent<MudStack>(32);
                    __builder4.AddAttribute(33, "Row", true);
                    __builder4.AddAttribute(34, "Justify", Justify.SpaceBetween);
                    __builder4.AddAttribute(35, "ChildContent", (RenderFragment)delegate(RenderTreeBuilder __builder5)
                    {
                        // The submit fragment replaces both buttons only on the last step, and
                        // only when it is supplied. On the last step without it, Previous and Next
                        // still render.
                        if (OrderOfLastStep == CurrentStep.Order && MudWizardSubmitButton.IsNotNull())
                        {
                            __builder5.AddContent(36, MudWizardSubmitButton);
                        }
                        else
                        {
                            __builder5.OpenComponent<MudWizardButton>(37);
                            // Uses this localized text only when the step's PreviousButton
                            // configuration has no Text of its own.
                            __builder5.AddAttribute(38, "DefaultText", (string)L["DalleRio.Application.Client.Mud.Wizard.Button.Label.Previous"]);
                            __builder5.AddAttribute(39, "Configuration", CurrentStep.PreviousButton);
                            __builder5.AddAttribute(40, "OnClick", (Action)async delegate
                            {
                                // Each button moves by one from the current step's Order. Any
                                // limit at the first or last step is left to NavigateStep and to
                                // the button's own configuration.
                                await NavigateStep(CurrentStep.Order - 1);
                            });
                            __builder5.CloseComponent();
                            __builder5.OpenComponent<MudWizardButton>(41);
                            __builder5.AddAttribute(42, "DefaultText", (string)L["DalleRio.Application.Client.Mud.Wizard.Button.Label.Next"]);
                            __builder5.AddAttribute(43, "Configuration", CurrentStep.NextButton);
                            __builder5.AddAttribute(44, "OnClick", (Action)async delegate
                            {
                                await NavigateStep(CurrentStep.Order + 1);
                            });
                            __builder5.CloseComponent();
                        }
                    });
                    __builder4.CloseComponent();
                });
                __builder3.CloseComponent();
            });
            __builder2.CloseComponent();
            // The spinner sits beside the hidden grid, not inside it, so it stays visible while
            // the grid is hidden.
            if (IsLoading)
            {
                __builder2.OpenComponent<MudProgressCircular>(45);
                __builder2.AddAttribute(46, "Color", Color.Primary);
                __builder2.AddAttribute(47, "Size", Size.Large);
                __builder2.AddAttribute(48, "Indeterminate", true);
                __builder2.CloseComponent();
            }
        };
        // Cascading this instance is what fills the Parent parameter of each nested
        // MudWizardStepBase, which the steps use to register themselves.
        __builder.OpenComponent<CascadingValue<MudWizard>>(0);
        __builder.AddAttribute(1, "Value", this);
        __builder.AddAttribute(2, "ChildContent", content);
        __builder.CloseComponent();
    }
}
