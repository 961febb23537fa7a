/*
 * Stores whether the website is open (1) or closed (2); the default of 0 is neither.
 */
namespace DalleRio.Web.Domain.Models.Resources;

public enum WebSiteStatus
{
    Open = 1,
    Close = 2,
}
