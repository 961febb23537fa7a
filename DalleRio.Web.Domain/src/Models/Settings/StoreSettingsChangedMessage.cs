namespace DalleRio.Web.Domain.Models.Settings;

/// <summary>
/// The content of the message sent when a store's settings were saved.
/// </summary>
public class StoreSettingsChangedMessage
{
    public Guid OrganisationId { get; set; }

    public Guid StoreId { get; set; }
}
