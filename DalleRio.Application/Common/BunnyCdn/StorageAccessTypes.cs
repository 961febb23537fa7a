namespace DalleRio.Application.Common.BunnyCdn;

/// <summary>
/// Which side of the CDN a file is read or written through.
/// </summary>
public enum StorageAccessTypes
{
    PullZone,
    StorageZone,
    ReadOnly,
    Public
}
