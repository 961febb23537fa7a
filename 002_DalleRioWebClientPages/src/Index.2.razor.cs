using DalleRio.Application.Client.Components.Mud.Pages;

namespace DalleRio.Web.Client.Pages;

public partial class Index : IndexBase
{
}
