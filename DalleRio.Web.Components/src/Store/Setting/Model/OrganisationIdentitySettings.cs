/*
 * Holds a flag forcing automatic log-out and the count it uses.
 */
namespace DalleRio.Web.Components.Store.Setting.Model;

public class OrganisationIdentitySettings
{
    public bool ForceAutoLogOutAfter { get; set; }

    public int AutoLogOutAfter { get; set; }
}
