using System.Globalization;
using DalleRio.Application.Client.Options;
using DalleRio.Application.Common.Options;
using DalleRio.Application.Common.Options.BunnyCdnOptions;
using DalleRio.Web.Client;
using DalleRio.Web.Domain.Options;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.WebAssembly.Hosting;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.JSInterop;
using Serilog;

var builder = WebAssemblyHostBuilder.CreateDefault(args);
builder.RootComponents.Add<App>("#app");
builder.RootComponents.Add<HeadOutlet>("head::after");
// Every registered service must be buildable at the start.
builder.ConfigureContainer(new DefaultServiceProviderFactory(new ServiceProviderOptions { ValidateOnBuild = true }));

builder.Services.AddScoped(_ => new HttpClient { BaseAddress = new Uri(builder.HostEnvironment.BaseAddress) });
builder.Services.AddWebClient();
// Options of the program itself: the sections of wwwroot/appsettings.json.
builder.Services.AddSingleton(builder.Configuration.GetSection(new EnvironmentOptions().Position).Get<EnvironmentOptions>() ?? new EnvironmentOptions());
// The application's logger writes through Serilog; its console is the browser's.
Log.Logger = new LoggerConfiguration().WriteTo.Console().CreateLogger();
// The organisation's options come from its Web API.
await builder.Services.AddRemoteOptionsAsync<RemoteOrganisationOptions>(new Uri(builder.Configuration["WebApiUrl"]));
await builder.Services.AddRemoteOptionsAsync<BunnyCdnUrlsOptions>(new Uri(builder.Configuration["WebApiUrl"]));
await builder.Services.AddRemoteOptionsAsync<ApicbaseUrlOptions>(new Uri(builder.Configuration["WebApiUrl"]));
await builder.Services.AddRemoteOptionsAsync<DalleRioConnectAppOptions>(new Uri(builder.Configuration["WebApiUrl"]));
await builder.Services.AddRemoteOptionsAsync<RemoteProviderConnectorOptions>(new Uri(builder.Configuration["WebApiUrl"]));
await builder.Services.AddRemoteOptionsAsync<SSCApiOptions>(new Uri(builder.Configuration["WebApiUrl"]));
await builder.Services.AddRemoteOptionsAsync<RemotePaymentsApiOptions>(new Uri(builder.Configuration["WebApiUrl"]));
await builder.Services.AddRemoteOptionsAsync<MapRouterOptions>(new Uri(builder.Configuration["WebApiUrl"]));

var host = builder.Build();
// The culture the user chose (the layout stores it and reloads), English until one is chosen.
var culture = new CultureInfo(await host.Services.GetRequiredService<IJSRuntime>().InvokeAsync<string>("blazorCulture.get") ?? "en-GB");
CultureInfo.DefaultThreadCurrentCulture = culture;
CultureInfo.DefaultThreadCurrentUICulture = culture;
await host.RunAsync();
