/*
 * Holds loaded options as indented JSON, keyed by their Position.
 */
namespace DalleRio.Application.Client.Options;

public static class RemoteOptionsProvider
{
    public static Dictionary<string, string> RemoteOptions { get; } = new();
}
