// Stands in for Blazored.Modal (not served): registers the modal service.
using Blazored.Modal.Services;
using Microsoft.Extensions.DependencyInjection;

namespace Blazored.Modal;

public static class ServiceCollectionExtensions
{
    public static IServiceCollection AddBlazoredModal(this IServiceCollection services)
        => services.AddScoped<IModalService, ModalService>();
}
