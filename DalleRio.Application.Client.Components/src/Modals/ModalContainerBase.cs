/*
 * Supplies title, subtitle, styling and child content for a Blazored.Modal container.
 * HandleCloseAsync closes the cascaded modal with ModalResult.Cancel, so it must render inside a
 * Blazored modal that cascades its instance.
 */
using Blazored.Modal;
using Blazored.Modal.Services;
using Microsoft.AspNetCore.Components;

namespace DalleRio.Application.Client.Components.Modals;

public class ModalContainerBase : AsyncComponentBase
{
    [Parameter] public string Title { get; set; } = null!;
    [Parameter] public string? SubTitle { get; set; }
    [Parameter] public string Class { get; set; } = null!;
    [Parameter] public string Style { get; set; } = null!;
    [Parameter] public RenderFragment ChildContent { get; set; } = null!;

    [CascadingParameter]
    private BlazoredModalInstance? BlazoredModal { get; set; }

    protected async Task HandleCloseAsync()
        => await BlazoredModal!.CloseAsync(ModalResult.Cancel());
}
