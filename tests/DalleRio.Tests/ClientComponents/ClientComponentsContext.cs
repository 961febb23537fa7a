using System.Reflection;
using Blazored.LocalStorage;
using Bunit;
using DalleRio;
using Microsoft.Extensions.DependencyInjection;
using MudBlazor.Services;

namespace DalleRio.Tests.ClientComponents;

/// <summary>
/// A bUnit context with the services of the client components and the parts below them, registered
/// as the program's start registers them.
/// </summary>
public abstract class ClientComponentsContext : BunitContext, IAsyncLifetime
{
    protected ClientComponentsContext()
    {
        JSInterop.Mode = JSRuntimeMode.Loose;
        Services.AddMudServices();
        Services.AddBlazoredLocalStorage();
        Services.AddLocalization();
        Services.AddBindings(new[]
        {
            "DalleRio.Application", "DalleRio.Application.Localization", "DalleRio.Stubs", "DalleRio.Application.Client.Components"
        }.Select(Assembly.Load).ToArray());
    }

    Task IAsyncLifetime.InitializeAsync() => Task.CompletedTask;

    // MudBlazor's services can only be disposed asynchronously.
    async Task IAsyncLifetime.DisposeAsync() => await DisposeAsync();
}
