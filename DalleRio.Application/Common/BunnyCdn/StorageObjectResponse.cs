namespace DalleRio.Application.Common.BunnyCdn;

/// <summary>
/// One file or folder listed in a CDN storage path.
/// </summary>
public class StorageObjectResponse
{
    public string ObjectName { get; set; }

    public string FullPath { get; set; }

    public bool IsDirectory { get; set; }
}
