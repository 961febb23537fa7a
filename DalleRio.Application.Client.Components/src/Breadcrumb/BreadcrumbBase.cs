/*
 * Hooks StateHasChanged to the service's OnChange on initialization, so every service update
 * re-renders the component, and removes the handler again on Dispose.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace DalleRio.Application.Client.Components.Breadcrumb
{
    public class BreadcrumbBase : ComponentBase, IDisposable
    {
        [Inject]
        public IJSRuntime JSRuntime { get; set; } = default!;

        [Inject]
        public IBreadcrumbService BreadcrumbService { get; set; } = default!;

        protected override void OnInitialized()
        {
            BreadcrumbService.OnChange += StateHasChanged;
        }

        public void Dispose()
        {
            // The service is registered as a singleton, so without this removal it would keep
            // calling a disposed component.
            BreadcrumbService.OnChange -= StateHasChanged;
        }
    }
}
