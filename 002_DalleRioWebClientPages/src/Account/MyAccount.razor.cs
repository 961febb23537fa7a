using DalleRio.Web.Components.Store.Account;
using Microsoft.AspNetCore.Components;

namespace DalleRio.Web.Client.Pages.Account
{
    public partial class MyAccount : MyAccountBase
    {
    }
}
