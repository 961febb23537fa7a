/*
 * Links a step component to its cascaded MudWizard parent. On initialization, the step adds its
 * configuration to Parent.Steps. On each parameter update, it swaps in the registered
 * configuration whose Order matches.
 */
using System.Linq;
using DalleRio.Application.Client.Mud.Wizard;
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace DalleRio.Application.Client.Components.Mud.Wizard.Step;

public class MudWizardStepBase : MudComponentBase
{
    [CascadingParameter]
    public MudWizard Parent { get; set; }

    [Parameter]
    public MudWizardStepConfiguration StepConfiguration { get; set; }

    [Parameter]
    public RenderFragment MudWizardStepHeader { get; set; }

    [Parameter]
    public RenderFragment ChildContent { get; set; }

    protected override void OnInitialized()
    {
        // Requires the cascaded parent, so this component must be placed inside a MudWizard.
        Parent.Steps.Add(StepConfiguration);
    }

    protected override void OnParametersSet()
    {
        // The lookup reuses the parent's registered object, so changes made through Parent.Steps
        // show up in this step. If several steps share an Order, the first one registered is
        // chosen. If none matches, First throws.
        StepConfiguration = Parent.Steps.First((MudWizardStepConfiguration x) => x.Order == StepConfiguration.Order);
        StateHasChanged();
    }
}
