/*
 * Page at /settings that renders the store Settings component with the inherited store and
 * organisation ids and a vehicle link of /vehicles. It renders nothing unless both ids are
 * non-empty and the store is not being terminated.
 */
using Microsoft.AspNetCore.Components;

namespace DalleRio.Web.Client.Pages.Setting;

[Route("/settings")]
public class StoreSettings : StoreSettingsBase
{
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        if (StoreId != Guid.Empty && OrganisationId != Guid.Empty && !IsStoreOnTerminating)
        {
            __builder.OpenComponent<DalleRio.Web.Components.Store.Setting.Settings>(0);
            __builder.AddAttribute(1, "StoreId", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Guid>(StoreId));
            __builder.AddAttribute(2, "OrganisationId", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Guid>(OrganisationId));
            __builder.AddAttribute(3, "VehicleUrl", "/vehicles");
            __builder.CloseComponent();
        }
    }
}
