/*
 * Turns failed API responses into user-facing messages. OnUnsuccessResponseAsync picks a toast by
 * HTTP status, and two helpers show either a toast through Blazored.Toast or a blocking
 * ErrorPrompt modal through Blazored.Modal; both services come in through the constructor.
 */
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using DalleRio.Application.Clients;
using Blazored.Modal;
using Blazored.Modal.Services;
using DalleRio.Application.Client.Components.Modals;
using Microsoft.AspNetCore.Components;

namespace DalleRio.Application.Client.Components.Services
{
    [Binding(typeof(IResourceApiClientErrorHandler))]
    public class ClientResourceClientErrorHandler : IResourceApiClientErrorHandler
    {
        private readonly IModalService _modalService;
        private readonly Blazored.Toast.Services.IToastService _toastService;

        public ClientResourceClientErrorHandler(IModalService modalService, Blazored.Toast.Services.IToastService toastService)
        {
            _modalService = modalService;
            _toastService = toastService;
        }

        public Task OnUnsuccessResponseAsync(HttpResponseMessage httpResponseMessage)
        {
            switch (httpResponseMessage.StatusCode)
            {
                // A 401 response is ignored here and produces no toast.
                case HttpStatusCode.Unauthorized:
                    break;
                case HttpStatusCode.NotFound:
                    {
                        ShowErrorToast("Oops!", "The resource could not be found.");
                        break;
                    }
                // Any other status, such as 400 or 500, gets the generic toast.
                default:
                    {
                        ShowErrorToast("An error has occured!", "An unexpected error has occured. Please try again.");
                        break;
                    }
            }
            
            return Task.CompletedTask;
        }
        
        public void ShowErrorModal(string title, string message)
        {
            // The modal has no header and no close button, and it ignores background clicks, so
            // closing it is left to ErrorPrompt itself.
            var options = new ModalOptions
            {
                HideHeader = true,
                DisableBackgroundCancel = true,
                HideCloseButton = true
            };

            var parameters = new ModalParameters
            {
                { "Message", message }
            };

            _modalService.Show<ErrorPrompt>(title, parameters, options);
        }
        
        public void ShowErrorToast(string title, string message)
        {
            // Title and message are joined with one space into a single toast text, for example
            // "Oops! The resource could not be found."
            _toastService.ShowError($"{title} {message}");
        }
    }
}
