/*
 * Holds one store website's row for the settings menu: its store id and name, open or closed
 * status, the IsShow flag, and delivery and take-out switches.
 */
using WebSiteStatus = DalleRio.Web.Domain.Models.Resources.WebSiteStatus;
namespace DalleRio.Web.Components.Store.Setting.WebSite.Models
{
    public class WebSiteModel
    {
        public Guid StoreId { get; set; }
        public string? StoreName { get; set; }
        public WebSiteStatus Status { get; set; }
        public bool IsShow {  get; set; }
        public bool DeliveryActive { get; set; }
        public bool TakeOutActive { get; set; }
    }
}
