
/*
 * Branding for a product line: logo URLs for general use, receipts and provider icons, plus extra
 * text, a phone number and a website.
 */
namespace DalleRio.Web.Domain.Settings.ProductLine;

public interface IStoreProductLineSettings : ISettingsBase
{
    string AllPurposeLogoUrl { get; set; }
    string ReceiptLogoUrl { get; set; }
    string ProviderIconLogoUrl { get; set; }
    string ExtraText { get; set; }
    string PhoneNumber { get; set; }
    string Website { get; set; }
}
