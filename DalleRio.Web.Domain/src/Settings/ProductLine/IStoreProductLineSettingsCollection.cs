/*
 * Exposes the product line settings through a single get-only member.
 */
using DalleRio.Web.Domain.Settings.Organisation;

namespace DalleRio.Web.Domain.Settings.ProductLine;

public interface IStoreProductLineSettingsCollection
{
    IStoreProductLineSettings ProductLineSettings { get; }
}
