
/*
 * Stores six text values for a store's product line (logo URLs, extra text, phone number and
 * website) through SettingsBase's product-line helpers rather than the organisation-level ones
 * used elsewhere.
 */
namespace DalleRio.Web.Domain.Settings.ProductLine
{
    [Binding(typeof(IStoreProductLineSettings))]
    public class StoreProductLineSettings : SettingsBase, IStoreProductLineSettings
    {
        public StoreProductLineSettings(ISettingsManager settingsManager) : base(settingsManager) { }

        public override string Prefix => "store_product_line";

        public string AllPurposeLogoUrl
        {
            // Every getter here defaults to an empty string, and no format check is made on the
            // URLs or the phone number before they are written.
            get => GetProductLineSetting(string.Empty);
            set => SetProductLineSetting(value);
        }

        public string ReceiptLogoUrl
        {
            get => GetProductLineSetting(string.Empty);
            set => SetProductLineSetting(value);
        }
        
        public string ProviderIconLogoUrl
        {
            get => GetProductLineSetting(string.Empty);
            set => SetProductLineSetting(value);
        }

        public string ExtraText
        {
            get => GetProductLineSetting(string.Empty);
            set => SetProductLineSetting(value);
        }
        
        public string PhoneNumber
        {
            get => GetProductLineSetting(string.Empty);
            set => SetProductLineSetting(value);
        }
        
        public string Website
        {
            get => GetProductLineSetting(string.Empty);
            set => SetProductLineSetting(value);
        }
    }
}
