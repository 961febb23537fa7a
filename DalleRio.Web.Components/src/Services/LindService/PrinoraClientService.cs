/*
 * Clocks an employee in or out through the store's Prinora endpoint and reports the outcome as a
 * snackbar notification. The private overload sets the settings' store scope first. It returns
 * early when not connected or when the employee number is blank. Otherwise it sends the request
 * through the organisation's web API client. The public overload runs it, picks a localized text
 * from ResultType and ExceptionType, and returns the same response to the caller.
 */
using System;
using System.Threading.Tasks;
using DalleRio.Web.Domain.Enums.Prinora;
using DalleRio.Web.Domain.Models.Prinora.Requests;
using DalleRio.Web.Domain.Models.Prinora.Responses;
using DalleRio.Web.Domain.Settings.Prinora;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using MudBlazor;
using DalleRio.Web.Clients;
using DalleRio.Application.Localization.LanguageResources;

namespace DalleRio.Web.Components.Services.LindService
{
    [Binding(typeof(IL1ndaClientService), Lifetime = ServiceLifetime.Scoped)]
    public class PrinoraClientService(
        IWebApiClientProvider webApiClient,
        IL1ndaSettings prinoraSettings,
        IStringLocalizer<Global> localizer) : IL1ndaClientService
    {
        private readonly IL1ndaSettings _prinoraSettings = prinoraSettings;
        private readonly IWebApiClientProvider _webApiClient = webApiClient;

        /// <summary>
        /// Service-side outcomes come back as an PrinoraResponse whose ResultType says how to report
        /// them.
        /// </summary>
        private async Task<PrinoraResponse> ClockInAndOutAsync(
            Guid organisationId,
            Guid storeId,
            string employeeNumber,
            DateTime? shiftStart,
            DateTime? shiftEnd)
        {
            // Runs first so that IsConnected and EmployeeCreationType below are read in this
            // store's scope.
            await _prinoraSettings.SetStoreScopeAsync(storeId);

            if (!_prinoraSettings.IsConnected)
            {
                // When not connected, no request is sent. The message is the localized text keyed
                // by the exception type's fully qualified name.
                return new PrinoraResponse(
                    PrinoraResponseResultTypes.Error,
                    [localizer[PrinoraExceptionTypes.NotConnected.GetFullyQualifiedName()].Value],
                    null,
                    PrinoraExceptionTypes.NotConnected);
            }
            
            // No request is sent for an empty or whitespace number. None gives a Warning and
            // Strict gives an Error. Any other creation type gives ResultType None, which the
            // public overload shows no notification for.
            if (string.IsNullOrWhiteSpace(employeeNumber))
            {
                // ExternalEmployeeNumberEmpty makes the public overload pick the empty-number
                // warning or error text rather than the fallback.
                return new PrinoraResponse()
                {
                    ResultType = _prinoraSettings.EmployeeCreationType switch
                    {
                        EmployeeCreationTypes.None => PrinoraResponseResultTypes.Warning,
                        EmployeeCreationTypes.Strict => PrinoraResponseResultTypes.Error,
                        _ => PrinoraResponseResultTypes.None
                    },
                    Errors = null,
                    Messages = null,
                    ExceptionType = PrinoraExceptionTypes.ExternalEmployeeNumberEmpty
                };
            }
            
            // The web API client is obtained per organisation, while the request itself is
            // addressed to the store.
            var webApiClientResponse = await _webApiClient.GetWebApiClientAsync(organisationId);

            var response = await webApiClientResponse.Stores.Prinora.ClockInAndOutAsync(storeId, new ClockInAndOutRequest
            {
                EmployeeNumber = employeeNumber,
                ShiftStart = shiftStart,
                ShiftEnd = shiftEnd
            });
            
            // A successful call returns the service's own response, whose ResultType may still be
            // Warning or Error. A failed call drops any detail and becomes an Error with
            // ExceptionType Unknown and no messages.
            if (response.Success)
            {
                return response.Content;
            }
                
            return new PrinoraResponse(
                PrinoraResponseResultTypes.Error,
                null,
                null,
                PrinoraExceptionTypes.Unknown);
        }
        
         /// <summary>
         /// Adds at most one snackbar: Success, Warning and Error each get one, and any other
         /// ResultType, such as None, shows nothing. The response is returned in every case.
         /// </summary>
         public async Task<PrinoraResponse> ClockInAndOutAsync(Guid organisationId, Guid storeId, string employeeNumber, DateTime? shiftStart, DateTime? shiftEnd, ISnackbar snackbar)
        {
            var response = await ClockInAndOutAsync(organisationId, storeId, employeeNumber, shiftStart, shiftEnd);
            
            if (response.ResultType == PrinoraResponseResultTypes.Success)
            {
                // GetMessageText receives the localized success text as its default. A null result
                // is shown as an empty message rather than skipped.
                snackbar.Add(response.GetMessageText(
                        localizer["DalleRio.Web.Client.Application.Services.PrinoraClientService.ClockInAndOut.Success"].Value, true, true) ?? ""
                    , Severity.Success);
            }
            else if (response.ResultType == PrinoraResponseResultTypes.Warning)
            {
                // Three exception types have dedicated warning texts. Any other falls back to the
                // text keyed by the type's fully qualified name, the same key the NotConnected
                // message uses.
                var warningText = response.ExceptionType switch
                {
                    PrinoraExceptionTypes.ExternalEmployeeNumberEmpty => localizer["DalleRio.Web.Client.Application.Services.PrinoraClientService.ClockInAndOut.EmployeeNumberEmptyWarning"].Value,
                    PrinoraExceptionTypes.BadgeIDNotFound => localizer["DalleRio.Web.Client.Application.Services.PrinoraClientService.ClockInAndOut.EmployeeNotFoundWarning"].Value,
                    PrinoraExceptionTypes.MultipleSchedule => localizer["DalleRio.Web.Client.Application.Services.PrinoraClientService.ClockInAndOut.EmployeeNotOnRosterWarning"].Value,
                    _ => localizer[response.ExceptionType.GetFullyQualifiedName()].Value
                };
               
                snackbar.Add(response.GetMessageText(warningText, true, true) ?? "", Severity.Warning);
            }
            else if (response.ResultType == PrinoraResponseResultTypes.Error)
            {
                // Mirrors the warning mapping with the Error texts. NotConnected and Unknown land
                // in the fallback branch, so Unknown shows whatever text that key resolves to.
                var errorText = response.ExceptionType switch
                {
                    PrinoraExceptionTypes.ExternalEmployeeNumberEmpty => localizer["DalleRio.Web.Client.Application.Services.PrinoraClientService.ClockInAndOut.EmployeeNumberEmptyError"].Value,
                    PrinoraExceptionTypes.BadgeIDNotFound => localizer["DalleRio.Web.Client.Application.Services.PrinoraClientService.ClockInAndOut.EmployeeNotFoundError"].Value,
                    PrinoraExceptionTypes.MultipleSchedule => localizer["DalleRio.Web.Client.Application.Services.PrinoraClientService.ClockInAndOut.EmployeeNotOnRosterError"].Value,
                    _ => localizer[response.ExceptionType.GetFullyQualifiedName()].Value
                };

                snackbar.Add(response.GetMessageText(errorText, true, true) ?? "", Severity.Error);
            }
            return response;
        }
    }
}
