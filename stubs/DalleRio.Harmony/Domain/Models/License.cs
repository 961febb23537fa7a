// Stand-in for DalleRio.Harmony's licence of a store.
namespace DalleRio.Harmony.Domain.Models;

public class License
{
}
