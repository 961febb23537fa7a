
namespace DalleRio.Web.Client.Pages;

public partial class Index : IndexBase
{
}
