using MudBlazor;

namespace DalleRio.Web.Client.Pages.Account
{
    public partial class SelectStoreDialog : SelectStoreDialogBase
    {
    }
}
