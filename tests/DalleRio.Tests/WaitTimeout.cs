using System.Runtime.CompilerServices;
using Bunit;

namespace DalleRio.Tests;

/// <summary>
/// The pages load over the test's Web API while other tests run: their waits get ten seconds.
/// </summary>
internal static class WaitTimeout
{
    [ModuleInitializer]
    internal static void Set() => BunitContext.DefaultWaitTimeout = TimeSpan.FromSeconds(10);
}
