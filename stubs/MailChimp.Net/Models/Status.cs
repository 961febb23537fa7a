// Stand-in for MailChimp.Net's member Status type, passed through the Web API as is.
namespace MailChimp.Net.Models;

public enum Status
{
}
