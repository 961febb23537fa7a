/*
 * A single flag telling whether a custom audience selection is switched on.
 */
namespace DalleRio.Web.Components.Store.Setting.Model
{
    public class AudienceTargetingSettings
    {
        public bool CustomSelectionActive
        {
            get;
            set;
        }
    }
}
