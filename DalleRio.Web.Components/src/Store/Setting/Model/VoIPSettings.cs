/*
 * Holds a server URI and credentials: user, auth user and password.
 */
namespace DalleRio.Web.Components.Store.Setting.Model;

public class VoIPSettings
{
    public string ServerUri { get; set; }

    public string User { get; set; }

    public string AuthUser { get; set; }

    public string Password { get; set; }
}
