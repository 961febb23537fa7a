using DalleRio.Application.Client.Options;
using DalleRio.Web.Client;
using DalleRio.Web.Domain.Options;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.WebAssembly.Hosting;
using Microsoft.Extensions.DependencyInjection;

var builder = WebAssemblyHostBuilder.CreateDefault(args);
builder.RootComponents.Add<App>("#app");
builder.RootComponents.Add<HeadOutlet>("head::after");
// As in production, a service is built when a page first asks for it, not all at the start.
builder.ConfigureContainer(new DefaultServiceProviderFactory(new ServiceProviderOptions { ValidateOnBuild = false }));

builder.Services.AddScoped(_ => new HttpClient { BaseAddress = new Uri(builder.HostEnvironment.BaseAddress) });
builder.Services.AddWebClient();
// The organisation's options come from its Web API.
await builder.Services.AddRemoteOptionsAsync<RemoteOrganisationOptions>(new Uri(builder.Configuration["WebApiUrl"]));

await builder.Build().RunAsync();
