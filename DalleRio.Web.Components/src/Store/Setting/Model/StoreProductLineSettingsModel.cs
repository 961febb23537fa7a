/*
 * Carries the store's logo URLs, extra text, phone number and website as plain settable strings,
 * with no checks on their values.
 */
using Microsoft.AspNetCore.Components;
using DalleRio.Web.Domain.Models.Settings;

namespace DalleRio.Web.Components.Store.Setting.Model;

public class StoreProductLineSettingsModel
{
    public string AllPurposeLogoUrl { get; set; }

    public string ReceiptLogoUrl { get; set; }

    public string ProviderIconLogoUrl { get; set; }

    public string ExtraText { get; set; }

    public string PhoneNumber { get; set; }

    public string Website { get; set; }
}
