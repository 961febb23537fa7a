
namespace DalleRio.Web.Domain.Models.Resources.Menu;

public class MenuPublishedMetadata
{
    public const string MetadataKey = "published";
    public List<PublishDetails> PublishDetails { get; set; } = new();

    /// <summary>
    /// Gets or creates the publish details of the specific store and client identifier. When none are found, they will be created and added to the list of PublishDetails.
    /// </summary>
    /// <param name="storeId">Query by store</param>
    /// <param name="clientIdentifier">Query by client identifier</param>
    /// <returns>Casted metadata across the list</returns>
    public PublishDetails GetOrCreate(Guid storeId, int clientIdentifier)
    {
        // A store and client identifier pair has at most one entry when added only through
        // GetOrCreate.
        var published = PublishDetails.FirstOrDefault(i => i.StoreId == storeId && i.ClientIdentifier == clientIdentifier);
        if (!published.IsNull()) return published!;
        // New entries get only the key and CreatedAt; version ids and publish times stay at their
        // defaults until set by the caller.
        published = new PublishDetails
        {
            StoreId = storeId,
            ClientIdentifier = clientIdentifier,
            CreatedAt = DateTime.UtcNow
        };
        PublishDetails.Add(published);

        return published;
    }
    
    /// <summary>
    /// Gets published details of the specific store and client identifier.
    /// </summary>
    /// <param name="storeId">Query by store</param>
    /// <param name="clientIdentifier">Query by client identifier</param>
    /// <returns>Casted metadata across the list</returns>
    public PublishDetails? Get(Guid storeId, int clientIdentifier)
    {
        // Unlike GetOrCreate this never changes the list and returns null when no entry matches.
        return PublishDetails.FirstOrDefault(i => i.StoreId == storeId && i.ClientIdentifier == clientIdentifier);
    }
}

public class PublishDetails
{
    public Guid StoreId { get; set; }
    public int ClientIdentifier { get; set; }
    public DateTime CreatedAt { get; set; }
    public DateTime? LatestPublishedAt { get; set; }
    public DateTime LatestPublishRequestedAt { get; set; }
    public Guid? PreviousVersionId { get; set; }
    public Guid? ActualVersionId { get; set; }
    /// <summary>
    /// TargetVersionId is the version requested; ActualVersionId is only set once publishing has
    /// produced a version.
    /// </summary>
    public Guid TargetVersionId { get; set; }
    public bool PublishFailed { get; set; }
    public string? ErrorMessage { get; set; }
}
