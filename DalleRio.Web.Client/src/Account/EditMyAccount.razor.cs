using Microsoft.AspNetCore.Components;
using DalleRio.Web.Components.Store.Account;

namespace DalleRio.Web.Client.Pages.Account
{
	public partial class EditMyAccount : EditMyAccountBase
    {
    }
}
