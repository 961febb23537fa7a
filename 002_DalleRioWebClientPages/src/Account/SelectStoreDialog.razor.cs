using DalleRio.Identity.Domain.Models.Stores;
using MudBlazor;

namespace DalleRio.Web.Client.Pages.Account
{
    public partial class SelectStoreDialog : SelectStoreDialogBase
    {
    }
}
