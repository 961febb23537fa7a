/*
 * Holds the screen's own Name, which it announces in alive messages, and the TargetName that the
 * alive handler watches. Both read and write through the State base, which is given synchronous
 * local storage.
 */
using Blazored.LocalStorage;

using DalleRio.Application.Client.States;
using DalleRio.Application.Logging;

namespace DalleRio.Web.Client.Pages.CustomerScreen;

[Binding(typeof(ICustomerScreenState), Lifetime = ServiceLifetime.Scoped)]
public class CustomerScreenState : State, ICustomerScreenState
{
    public CustomerScreenState(
        ISyncLocalStorageService syncLocalStorageService,
        ILogger<State> logger) : base(syncLocalStorageService, logger)
    {
    }

    public string Name
    {
        get => GetState<string>();
        set => SetState(value);
    }

    public string TargetName
    {
        get => GetState<string>();
        set => SetState(value);
    }
}
