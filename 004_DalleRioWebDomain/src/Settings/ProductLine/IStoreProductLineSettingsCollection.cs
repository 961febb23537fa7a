using DalleRio.Web.Domain.Settings.Organisation;
using DalleRio.Web.Domain.Settings.Shared;

namespace DalleRio.Web.Domain.Settings.ProductLine;

public interface IStoreProductLineSettingsCollection
{
    IStoreProductLineSettings ProductLineSettings { get; }
}
