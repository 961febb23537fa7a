/*
 * Parameters read by MudApp. AppAssembly and AdditionalAssemblies feed the Router, Layout is the
 * default and not-found layout, and ChildContent renders beside routed pages.
 */
using System.Reflection;

using Microsoft.AspNetCore.Components;

using MudBlazor;

namespace DalleRio.Application.Client.Components.Mud.App;

public class MudAppBase : MudComponentBase
{
    [Parameter] public Assembly AppAssembly { get; set; }
    [Parameter] public IEnumerable<Assembly> AdditionalAssemblies { get; set; }
    [Parameter] public Type Layout { get; set; }
    [Parameter] public RenderFragment ChildContent { get; set; }
}
