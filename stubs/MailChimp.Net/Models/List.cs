// Stand-in for MailChimp.Net's List model: an audience list, passed through the Web API as is.
namespace MailChimp.Net.Models;

public class List
{
}
