/*
 * Keeps the current profile id as a nullable Guid, read and written through the base State's
 * GetState and SetState. The constructor passes the base a synchronous local storage service and a
 * logger. The class is marked for scoped binding behind IEnvironmentState.
 */
namespace DalleRio.Web.Components.States;

using Blazored.LocalStorage;
using DalleRio.Application.Client.States;
using DalleRio.Application.Logging;
using Microsoft.Extensions.DependencyInjection;

public interface IEnvironmentState
{
    public Guid? ProfileId { get; set; }
}

[LogCategory("State", "Environment")]
[Binding(typeof(IEnvironmentState), Lifetime = ServiceLifetime.Scoped)]
public class EnvironmentState : State, IEnvironmentState
{
    public EnvironmentState(ISyncLocalStorageService syncLocalStorageService,
        ILogger<EnvironmentState> logger)
    : base(syncLocalStorageService, logger)
    {
    }

    public Guid? ProfileId
    {
        get => GetState<Guid?>(null);
        set => SetState(value);
    }
}
