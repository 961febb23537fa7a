/*
 * Holds the parameters shared by wizard buttons: a step button configuration, a parameterless
 * OnClick action, an Order and a DefaultText, on top of the MudComponentBase services.
 */
using DalleRio.Application.Client.Components.Mud.Wizard.Step;
using Microsoft.AspNetCore.Components;

namespace DalleRio.Application.Client.Components.Mud.Wizard
{
    public class MudWizardButtonBase : MudComponentBase
    {
        [Parameter]
        public MudWizardStepButtonConfiguration Configuration { get; set; }

        [Parameter]
        public Action OnClick { get; set; }

        [Parameter]
        public int Order { get; set; }

        [Parameter]
        public string DefaultText { get; set; }
    }
}
