/*
 * Holds back app content until startup work is done. On initialisation it resolves the
 * authentication state, then starts every registered IWarmupRequired and awaits them together
 * before clearing IsWarmingUp and re-rendering, so WarmedUp is shown.
 */
using DalleRio.Application.Client.Authorization;
using DalleRio.Application.Client.Warmup;
using Microsoft.AspNetCore.Components;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DalleRio.Application.Client.Components.Services
{
    public class ApplicationWarmupEngineBase : ComponentBase
    {
        [Inject] public IEnumerable<IWarmupRequired> Warmups { get; set; }
        [Inject] public DalleRioAuthenticationService DalleRioAuthenticationService { get; set; }

        [Parameter] public RenderFragment WarmedUp { get; set; }
        [Parameter] public RenderFragment WarmingUp { get; set; }

        protected override async Task OnInitializedAsync()
        {
            await Warmup();
        }

        private async Task Warmup()
        {
            await DalleRioAuthenticationService.GetAuthenticationStateAsync();
            
            if (Warmups.Any())
            {
                // WhenAll rethrows if any warm-up fails; that skips the lines below and leaves the
                // WarmingUp content in place.
                await Task.WhenAll(Warmups.Select(i => i.Warmup()));
            }

            IsWarmingUp = false;
            StateHasChanged();
        }
        
        protected bool IsWarmingUp { get; set; } = true;
    }
}
