using DalleRio.Web.Components.Admin.Account;
using DalleRio.Web.Domain;
using Microsoft.AspNetCore.Components;

namespace DalleRio.Web.Client.Pages.Account
{
    public partial class Logout : LogoutBase
    {
    }
}
