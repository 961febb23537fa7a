/*
 * Holds the kitchen screen layout choices as typed properties: row and column counts, station
 * filter type and selected station ids. Every property reads and writes through the base State's
 * GetState and SetState, and the constructor hands the base a synchronous local storage service
 * and a logger.
 */
using System;
using System.Collections.Generic;
using DalleRio.Application.Client.States;
using DalleRio.Application.Logging;
using DalleRio.Web.Domain.Enums;
using Microsoft.Extensions.DependencyInjection;

namespace DalleRio.Web.Client.Pages.Kitchen.States;

[Binding(typeof(IKitchenScreenState), Lifetime = ServiceLifetime.Scoped)]
public class KitchenScreenState : State, IKitchenScreenState
{
    public int RowsCount
    {
        // The argument is the fallback for the getter, so rows default to 2 and columns to 4.
        get => GetState<int>(2);
        set => SetState(value);
    }
    
    public int ColumnsCount
    {
        get => GetState<int>(4);
        set => SetState(value);
    }
    
    public KitchenStationFilterType FilterType
    {
        get => GetState<KitchenStationFilterType>();
        set => SetState(value);
    }
    
    public List<Guid> SelectedKitchenStationIds
    {
        // A new empty list is passed as the fallback on each read.
        get => GetState<List<Guid>>(new());
        set => SetState(value);
    }
    
    public KitchenScreenState
    (
        Blazored.LocalStorage.ISyncLocalStorageService syncLocalStorageService,
        ILogger<State> logger
    ) : base(syncLocalStorageService, logger)
    {
        
    }
}
