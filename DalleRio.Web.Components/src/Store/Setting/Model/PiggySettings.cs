/*
 * A Piggy API key and a flag for placing a tablet on the counter.
 */
namespace DalleRio.Web.Components.Store.Setting.Model
{
    public class PiggySettings
    {
        public string? ApiKey { get; set; }

        public bool PlaceATabletOnTheCounter { get; set; }
    }
}
