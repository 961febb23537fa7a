/*
 * Client for employee shift routes under "/api/shifts": the last shift, filtered lists, an
 * int-keyed grouping, bulk update, open shifts, store-wide worked hours and a byte export.
 * Filtering methods take a query function over Shift, which the QueryableApiClient base sends
 * along. The per-employee methods put the employee id in the path.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources;
using System.Net.Http;
using System.Threading.Tasks;
using System.Collections.Generic;
using System;
using System.Linq;
using DalleRio.Web.Domain.Models.Views.DayClosureCompleteEmployeeShifts;

namespace DalleRio.Web.Clients.Employees.Shifts
{
    internal class ShiftApiClient : QueryableApiClient, IShiftApiClient
    {

        public ShiftApiClient(HttpClient httpClient) : base(httpClient)
        {
        }


        public async Task<ApiClientResponse<Shift>> GetLastShiftById(Guid employeeId)
        {
            // Returns one Shift from the employee's "shift" route.
            return await GetAsync<Shift>($"/api/shifts/{employeeId}/shift");
        }


        public async Task<ApiClientResponse<IEnumerable<Shift>>> GetShiftsById(Guid employeeId,
            Func<IQueryable<Shift>, IQueryable<Shift>>? query = null)
        {
            return await GetAsync<IEnumerable<Shift>, Shift>($"/api/shifts/{employeeId}/shiftsById", query);
        }
        public async Task<ApiClientResponse<Dictionary<int, List<Shift>>>> GroupingShiftsAsShiftNumber(Guid employeeId,
            Func<IQueryable<Shift>, IQueryable<Shift>>? query = null)
        {
            // The response is a dictionary keyed by int, each value a list of Shift; the filter
            // still applies to Shift.
            return await GetAsync<Dictionary<int, List<Shift>>, Shift>($"/api/shifts/{employeeId}/grouped-shifts", query);
        }


        public async Task<ApiClientResponse<Shift>> UpdateShift(Guid employeeId, List<Shift> shifts)
        {
            // Sends a list of shifts but reads back a single Shift.
            return await PutAsync<List<Shift>, Shift>($"/api/shifts/{employeeId}/update-shift", shifts);
        }


        public async Task<ApiClientResponse<IEnumerable<ShiftDataViewModel>>> GetOpenShifts(Func<IQueryable<Shift>, IQueryable<Shift>>? query = null)
        {
            // No employee id is used, so the query alone scopes the results.
            return await GetAsync<IEnumerable<ShiftDataViewModel>, Shift>("/api/shifts/get-open-shifts", query);
        }

        public async Task<ApiClientResponse<IEnumerable<WorkedHoursDataViewModel>>> GetStoreEmployeesShifts(Func<IQueryable<Shift>, IQueryable<Shift>>? query = null)
        {
            // Returns worked-hours view models filtered by a query over Shift.
            return await GetAsync<IEnumerable<WorkedHoursDataViewModel>, Shift>("/api/shifts/store-shifts", query);
        }

        public async Task<ApiClientResponse<byte[]>> GetShiftsByIdPdfReport(Guid employeeId,long startDate,long endDate)
        {
            // The start and end values are sent as raw longs in the query string, and the response
            // body is read as bytes.
            return await GetAsync<byte[]>($"/api/shifts/{employeeId}/exportpdf?startDate={startDate}&endDate={endDate}");
        }

        
    }
}
