/*
 * Declares three related clients for day closures. The main client reads and creates closures for
 * a store and exposes the other two as properties. Cash statements get create, read, update and
 * delete calls; create and update take only the resource, with no separate store id. The actions
 * configure day closure for a store and regenerate reports or raw data for a given DayClosure.
 */
using System;
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.Stores.DayClosures;

public interface ICashStatementsApiClient
{
    Task<ApiClientResponse<IEnumerable<DayClosureCashStatement>>> GetAsync(Guid storeId, Func<IQueryable<DayClosureCashStatement>, IQueryable<DayClosureCashStatement>>? query = null);
    Task<ApiClientResponse<DayClosureCashStatement>> GetAsync(Guid storeId, Guid id);
    Task<ApiClientResponse<DayClosureCashStatement>> CreateAsync(DayClosureCashStatement cashStatement);
    Task<ApiClientResponse<DayClosureCashStatement>> UpdateAsync(DayClosureCashStatement cashStatement);
    Task<ApiClientResponse> DeleteAsync(Guid storeId, Guid id);
}

public interface IDayClosureActionsApiClient
{
    /// <summary>
    /// Configuration and both regenerate calls return only a status, with no resource.
    /// </summary>
    Task<ApiClientResponse> ConfigureDayClosure(Guid storeId, ConfigureDayClosureArguments configureDayClosureArguments);
    Task<ApiClientResponse> RegenerateReports(Guid storeId, DayClosure dayClosure);
    Task<ApiClientResponse> RegenerateRawData(Guid storeId, DayClosure dayClosure);
}

public interface IDayClosuresApiClient
{
    ICashStatementsApiClient CashStatements { get; }
    IDayClosureActionsApiClient Actions { get; }
    /// <summary>
    /// Creation takes CreateDayClosureArguments rather than a DayClosure and returns the created
    /// closure.
    /// </summary>
    Task<ApiClientResponse<DayClosure>> CreateAsync(Guid storeId, CreateDayClosureArguments createDayClosingArguments);
    Task<ApiClientResponse<IEnumerable<DayClosure>>> GetAsync(Guid storeId, Func<IQueryable<DayClosure>, IQueryable<DayClosure>>? query = null);
    Task<ApiClientResponse<DayClosure>> GetAsync(Guid storeId, Guid id);
}
