using System.Reflection;
using Blazored.LocalStorage;
using DalleRio;
using DalleRio.Web.Client;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.WebAssembly.Hosting;
using MudBlazor.Services;

var builder = WebAssemblyHostBuilder.CreateDefault(args);
builder.RootComponents.Add<App>("#app");
builder.RootComponents.Add<HeadOutlet>("head::after");

builder.Services.AddScoped(_ => new HttpClient { BaseAddress = new Uri(builder.HostEnvironment.BaseAddress) });
builder.Services.AddMudServices();
builder.Services.AddBlazoredLocalStorage();
builder.Services.AddLocalization();
// Every [Binding] service of every part.
builder.Services.AddBindings(new[]
{
    "DalleRio.Application", "DalleRio.Application.Localization", "DalleRio.Stubs", "DalleRio.Web.Domain",
    "DalleRio.Web.Clients", "DalleRio.Application.Client.Components", "DalleRio.Web.Components", "DalleRio.Web.Client"
}.Select(Assembly.Load).ToArray());

await builder.Build().RunAsync();
