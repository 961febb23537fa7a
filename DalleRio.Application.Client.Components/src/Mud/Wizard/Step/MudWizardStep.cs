/*
 * Renders a single wizard step only while its configuration is active; an inactive step produces
 * no markup at all. The header is either the supplied MudWizardStepHeader fragment or a default
 * block built from the step's Title in bold and its Description, stacked and centered. The step's
 * ChildContent renders in a full-width row beneath the header.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;

namespace DalleRio.Application.Client.Components.Mud.Wizard.Step;

public class MudWizardStep : MudWizardStepBase
{
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        // Inactive steps return before anything is written to the builder, so only the active
        // step's grid is output.
        if (!StepConfiguration.IsActive)
        {
            return;
        }
        __builder.OpenComponent<MudGrid>(0);
        __builder.AddAttribute(1, "ChildContent", (RenderFragment)delegate(RenderTreeBuilder __builder2)
        {
            // The default title and description are built only when no header fragment is given. A
            // supplied header replaces them completely.
            if (MudWizardStepHeader.IsNull())
            {
                __builder2.OpenComponent<MudItem>(2);
                __builder2.AddAttribute(3, "xs", 12);
                __builder2.AddAttribute(4, "ChildContent", (RenderFragment)delegate(RenderTreeBuilder __builder3)
                {
                    __builder3.OpenComponent<MudStack>(5);
                    __builder3.AddAttribute(6, "AlignItems", AlignItems.Center);
                    __builder3.AddAttribute(7, "ChildContent", (RenderFragment)delegate(RenderTreeBuilder __builder4)
                    {
                        __builder4.OpenComponent<MudText>(8);
                        __builder4.AddAttribute(9, "Typo", Typo.h6);
                        __builder4.AddAttribute(10, "ChildContent", (RenderFragment)delegate(RenderTreeBuilder __builder5)
                        {
                            __builder5.OpenElement(11, "b");
                            __builder5.AddContent(12, StepConfiguration.Title);
                            __builder5.CloseElement();
                        });
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(13, "\n                    ");
                        __builder4.OpenComponent<MudText>(14);
                        __builder4.AddAttribute(15, "Typo", Typo.body1);
                        __builder4.AddAttribute(16, "ChildContent", (RenderFragment)delegate(RenderTreeBuilder __builder5)
                        {
                            __builder5.AddContent(17, StepConfiguration.Description);
                        });
                        __builder4.CloseComponent();
                    });
                    __builder3.CloseComponent();
                });
                __builder2.CloseComponent();
            }
            else
            {
                __builder2.AddContent(18, MudWizardStepHeader);
            }
            __builder2.OpenComponent<MudItem>(19);
            __builder2.AddAttribute(20, "xs", 12);
            __builder2.AddAttribute(21, "ChildContent", (RenderFragment)delegate(RenderTreeBuilder __builder3)
            {
                // Steps render their own content here, while the wizard renders its content in a
                // separate slot.
                __builder3.AddContent(22, ChildContent);
            });
            __builder2.CloseComponent();
        });
        __builder.CloseComponent();
    }
}
