// Stand-in for DalleRio.Harmony's logistics provider settings of a store.
namespace DalleRio.Harmony.Domain.Models;

public class LogisticsProviderSettings
{
}
