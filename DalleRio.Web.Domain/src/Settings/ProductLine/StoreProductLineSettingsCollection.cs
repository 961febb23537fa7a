/*
 * Wraps the single store product line settings object, received through the constructor, in a
 * get-only property.
 */
using DalleRio.Web.Domain.Settings.Organisation;

namespace DalleRio.Web.Domain.Settings.ProductLine
{
    [Binding(typeof(IStoreProductLineSettingsCollection))]
    public class StoreProductLineSettingsCollection : IStoreProductLineSettingsCollection
    {
        public StoreProductLineSettingsCollection(IStoreProductLineSettings productLineSettings)
        {
            ProductLineSettings = productLineSettings;
        }
        
        public IStoreProductLineSettings ProductLineSettings { get; }
    }
}
