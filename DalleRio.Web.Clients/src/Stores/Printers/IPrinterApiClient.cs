/*
 * Manages a store's printers through get, create, update and delete calls, and opens a cash drawer
 * through Actions.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources;

namespace DalleRio.Web.Clients.Stores.Printers;
public interface IPrinterActionsApiClient
{
    /// <summary>
    /// profileId is nullable, so a caller may pass no profile.
    /// </summary>
    Task<ApiClientResponse> OpenCashDrawer(Guid storeId, Guid? profileId);
}
public interface IPrinterApiClient
{
    IPrinterActionsApiClient Actions { get; }
    Task<ApiClientResponse<IEnumerable<Printer>>> GetAsync(Guid storeId);
    Task<ApiClientResponse<Printer>> GetAsync(Guid storeId, Guid id);
    /// <summary>
    /// Create and update take only the printer, with no separate store id.
    /// </summary>
    Task<ApiClientResponse<Printer>> CreateAsync(Printer printer);
    Task<ApiClientResponse> DeleteAsync(Guid storeId, Guid id);
    Task<ApiClientResponse<Printer>> UpdateAsync(Printer printer);
}
