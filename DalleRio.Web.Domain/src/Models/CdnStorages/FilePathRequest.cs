namespace DalleRio.Web.Domain.Models.CdnStorages;

/// <summary>
/// Names a file in the CDN storage.
/// </summary>
public class FilePathRequest
{
}
