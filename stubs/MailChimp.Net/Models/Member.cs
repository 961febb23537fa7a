// Stand-in for MailChimp.Net's Member model: a list member, passed through the Web API as is.
namespace MailChimp.Net.Models;

public class Member
{
}
