/*
 * Backs a component with an injected ICache and a mutable set of selected key strings that ignores
 * duplicate keys.
 */
using System.Collections.Generic;
using DalleRio.Application.Caching;
using Microsoft.AspNetCore.Components;

namespace DalleRio.Application.Client.Components.Mud.Debug;

public class CacheDebugBase : MudComponentBase
{
    [Inject]
    protected ICache Cache { get; set; } = null!;

    protected HashSet<string> SelectedKeys { get; set; } = new HashSet<string>();
}
