// Stands in for Blazored.Modal (not served): the frame of one open modal. It is shown in a MudBlazor
// dialog, renders the modal's component with its parameters and cascades itself to it.
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;

namespace Blazored.Modal;

public class BlazoredModalInstance : ComponentBase
{
    [CascadingParameter] private MudDialogInstance MudDialog { get; set; }

    [Parameter] public Type ContentType { get; set; }
    [Parameter] public ModalParameters Parameters { get; set; }

    public Task CloseAsync(ModalResult modalResult)
    {
        MudDialog.Close(modalResult.Cancelled ? DialogResult.Cancel() : DialogResult.Ok(modalResult.Data));
        return Task.CompletedTask;
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<CascadingValue<BlazoredModalInstance>>(0);
        builder.AddAttribute(1, "Value", this);
        builder.AddAttribute(2, "IsFixed", true);
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(content =>
        {
            content.OpenComponent(4, ContentType);
            foreach (var parameter in Parameters ?? new ModalParameters())
            {
                content.AddAttribute(5, parameter.Key, parameter.Value);
            }
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
