namespace DalleRio.Web.Components.Store.Setting.WebSite.Models
{
    public enum WebSiteStatus
    {
        Open,
        Close
    }
}
