/*
 * Base for components that load stylesheets or scripts at runtime through the injected IJSRuntime.
 * Both loaders call the page's JavaScript functions loadStyle and loadScript through
 * InvokeVoidAsync, which passes the arguments on unchanged.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace DalleRio.Application.Client.Components.Utilities;

public class ResourceComponent : ComponentBase
{
    [Inject]
    private IJSRuntime JsRuntime { get; set; }
    
    internal async Task LoadStyleAsync(string href)
    {
        await InvokeVoidAsync("loadStyle", href);
    }
    
    internal async Task LoadScriptAsync(string src)
    {
        await InvokeVoidAsync("loadScript", src);
    }
    
    internal async Task InvokeVoidAsync(string identifier, params object[] args)
    {
        await JsRuntime.InvokeVoidAsync(identifier: identifier, args: args);
    }
}
