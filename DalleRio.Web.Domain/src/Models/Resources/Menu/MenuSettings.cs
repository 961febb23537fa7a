/*
 * Per-menu feature switches plus optional syncing of the menu from an external party.
 */
using DalleRio.Application.Menu.Import;

namespace DalleRio.Web.Domain.Models.Resources.Menu;

public class MenuSettings
{
    public bool EnableSalesArea { get; set; }
    public bool EnableSalesChannels { get; set; }
    public bool EnableAllergens { get; set; }
    public bool EnableLabels { get; set; }
    public bool EnableAvailability { get; set; }
    public bool EnableMultiLanguage { get; set; }
    public bool UberEatsAllowRemarksPerMenuItem { get; set; }
    /// <summary>
    /// MenuImportSources selects the external party; the nullable URL and hash belong to that sync
    /// and may be absent.
    /// </summary>
    public MenuImportSources SyncExternalParty { get; set; }
    public string? SyncExternalPartyMenuUrl { get; set; }
    public string? SyncExternalPartyMenuHash { get; set; }
}
