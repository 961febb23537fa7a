/*
 * Backs the store selection dialog. Submit closes the dialog with Ok(true) only when the user data
 * already holds a selected store id; until then the dialog stays open.
 */
using System.Threading.Tasks;
using DalleRio.Application.Extensions;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using MudBlazor;
using DalleRio.Application.Menu;
using DalleRio.Web.Domain;

namespace DalleRio.Web.Client.Pages.Account
{
    public class SelectStoreDialogBase : WebPageComponentBase
    {
        [CascadingParameter]
        protected MudDialogInstance MudDialog { get; set; }

        protected async Task Submit()
        {
            if ((await GetUserDataAsync()).SelectedStoreId != null)
            {
                MudDialog.Close(DialogResult.Ok(true));
            }
        }
    }
}
