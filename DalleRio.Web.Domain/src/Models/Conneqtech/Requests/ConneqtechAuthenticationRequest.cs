/*
 * Login data for a tracking account: application id, username and password.
 */
namespace DalleRio.Web.Domain.Models.Conneqtech.Requests;

public class ConneqtechAuthenticationRequest
{
    public string ApplicationID { get; set; }
    public string Username { get; set; }
    public string Password { get; set; }
}
