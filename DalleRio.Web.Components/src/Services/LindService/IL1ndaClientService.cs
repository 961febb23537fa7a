/*
 * Declares one async call that clocks an employee in or out at a store, with optional shift times
 * and the caller's ISnackbar, and yields a PrinoraResponse.
 */
using System;
using System.Threading.Tasks;
using DalleRio.Web.Domain.Models.Prinora.Responses;
using MudBlazor;

namespace DalleRio.Web.Components.Services.LindService
{
    public interface IL1ndaClientService
    {
        Task<PrinoraResponse> ClockInAndOutAsync(Guid organisationId, Guid storeId, string employeeNumber, DateTime? shiftStart, DateTime? shiftEnd, ISnackbar snackbar);
    }
}
