/*
 * Publish targets: for each store id, the client identifiers to publish to.
 */
namespace DalleRio.Web.Domain.Models.Resources.Menu;

public class PublishMenuVersionRequest
{
    public Dictionary<Guid, List<int>> ClientIdentifiersByStoreIdMap { get; set; } = null!;
}
