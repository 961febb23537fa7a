/*
 * Serves /dayclosures by rendering the store-level DayClosures component with this page's
 * organisation and store identifiers and a fixed grid height.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components;
using DalleRio.Web;
using Blazored.LocalStorage;
using System;
using DalleRio.Web.Components.Store.DayClosures;
using System.Net.Http;
using DalleRio.Application.Authorization;
namespace DalleRio.Web.Client.Pages.DayClosure
{
    [Route("/dayclosures")]
    public class DayClosures : DayClosuresBase
    {
        /// <summary>
        /// Sequence numbers 0 to 3 let the renderer match frames across renders, so they stay fixed
        /// and ascending.
        /// </summary>
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<DalleRio.Web.Components.Store.DayClosures.DayClosures>(0);
            // TypeCheck forces OrganisationId to bind as a Guid, so a type mismatch fails at build
            // time.
            __builder.AddAttribute(1, "OrganisationId", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Guid>(
#nullable restore
#line 8 "/root/repo/src/DalleRio.Web.Client/Pages/DayClosure/DayClosures.razor"
           OrganisationId

#line default
#line hidden
#nullable disable
            ));
            __builder.AddAttribute(2, "StoreId", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Guid>(
#nullable restore
#line 9 "/root/repo/src/DalleRio.Web.Client/Pages/DayClosure/DayClosures.razor"
                              StoreId

#line default
#line hidden
#nullable disable
            ));
            // Passed as a CSS expression the browser evaluates: the content height variable less
            // 24px.
            __builder.AddAttribute(3, "GridHeight", "calc(var(--mud-content-height) - 24px)");
            __builder.CloseComponent();
        }
    }
}
