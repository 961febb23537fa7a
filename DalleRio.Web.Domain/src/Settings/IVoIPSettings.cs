/*
 * Store VoIP settings: the server URI plus the user, auth user and password used to sign in.
 */
using System.ComponentModel.DataAnnotations;

namespace DalleRio.Web.Domain.Settings;

public interface IVoIPSettings : ISettingsBase
{
    string ServerUri { get; set; }
    string User { get; set; }
    string AuthUser { get; set; }
    string Password { get; set; }
}
