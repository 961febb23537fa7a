/*
 * Sends each employee action as a POST to a path built from the employee's Guid and an action
 * name, and returns whatever the inherited ApiClient.PostAsync yields. The class keeps no state,
 * and every call goes through the HttpClient handed to the constructor, which
 * EmployeesWebApiClient supplies when it builds this client as its Actions member. Methods that
 * take a model pass it as the request body. Activate, Deactivate, UnderwayOrder, CompletedOrder
 * and PrintEndOfShiftTicket post with no body.
 */
using System.Threading.Tasks;
using DalleRio.Application.Clients;
using DalleRio.Application.Persistence.Common;
using DalleRio.Web.Clients.Employees;
using DalleRio.Web.Domain.Models.Views;

namespace DalleRio.Web.Clients.Employees
{
    internal class EmployeesActionWebApiClient
    : ApiClient, IEmployeesActionWebApiClient
    {
        public EmployeesActionWebApiClient(HttpClient httpClient) : base(httpClient)
        {

        }

        public async Task<ApiClientResponse> ClockIn(Guid employeeId, ClockInViewModel request)
        {
            // The Guid is formatted into the path in its default form: 32 hex digits in hyphenated
            // 8-4-4-4-12 groups, followed by /actions/clock-in.
            return await PostAsync($"/api/employees/{employeeId}/actions/clock-in", request);
        }

        public async Task<ApiClientResponse> ClockOut(Guid employeeId, ClockOutViewModel request)
        {
            return await PostAsync($"/api/employees/{employeeId}/actions/clock-out", request);
        }

        public async Task<ApiClientResponse> Activate(Guid employeeId)
        {
            return await PostAsync($"/api/employees/{employeeId}/actions/activate");
        }

        public async Task<ApiClientResponse> Deactivate(Guid employeeId)
        {
            return await PostAsync($"/api/employees/{employeeId}/actions/deactivate");
        }

        public async Task<ApiClientResponse> AssignOrder(Guid employeeId, AssignOrderModel request)
        {
            return await PostAsync($"/api/employees/{employeeId}/actions/assign-order", request);
        }

        /// <summary>
        /// Takes the same AssignOrderModel as AssignOrder, and only the last path segment differs.
        /// </summary>
        public async Task<ApiClientResponse> DeassignOrder(Guid employeeId, AssignOrderModel request)
        {
            return await PostAsync($"/api/employees/{employeeId}/actions/deassign-order", request);
        }

        public async Task<ApiClientResponse> UnderwayOrder(Guid employeeId)
        {
            return await PostAsync($"/api/employees/{employeeId}/actions/underway-order");
        }

        public async Task<ApiClientResponse> CompletedOrder(Guid employeeId)
        {
            return await PostAsync($"/api/employees/{employeeId}/actions/completed-order");
        }
        public async Task<ApiClientResponse> PrintEndOfShiftTicket(Guid employeeId, Guid shiftId)
        {
            // The shift Guid follows the action name as an extra path segment, so the path carries
            // two Guids, the employee's first.
            return await PostAsync($"/api/employees/{employeeId}/actions/print-end-of-shift-ticket/{shiftId}");
        }

        public async Task<ApiClientResponse> UpdateLocation(Guid employeeId, LatLong location)
        {
            return await PostAsync($"/api/employees/{employeeId}/actions/update-location", location);
        }
        /// <summary>
        /// Posts the same LatLong body as UpdateLocation, but to the separate update-location-debug
        /// path.
        /// </summary>
        public async Task<ApiClientResponse> UpdateLocationFromDebug(Guid employeeId, LatLong location)
        {
            return await PostAsync($"/api/employees/{employeeId}/actions/update-location-debug", location);
        }
        public async Task<ApiClientResponse> UpdateDeviceToken(Guid employeeId, string deviceToken)
        {
            // With a body and one type argument, PostAsync returns the untyped ApiClientResponse,
            // as this method's return type shows, so the argument names the request type. The
            // device token string is sent as the body and no payload is read back.
            return await PostAsync<string>($"/api/employees/{employeeId}/actions/update-device-token", deviceToken);
        }
    }
}
