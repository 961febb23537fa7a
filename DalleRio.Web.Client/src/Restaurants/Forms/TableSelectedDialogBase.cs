/*
 * Backs the dialog opened by clicking a table outside design mode: given a floor and table id, it
 * sets the table's status through the designer service and then closes.
 */
using System.Diagnostics.CodeAnalysis;
using DalleRio.Web.Client.Pages.Restaurants.Services;
using DalleRio.Web.Components;
using DalleRio.Web.Domain.Enums;
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace DalleRio.Web.Client.Pages.Restaurants.Forms;

[SuppressMessage("ReSharper", "NotAccessedField.Local")]
[SuppressMessage("ReSharper", "MemberCanBePrivate.Global")]
[SuppressMessage("ReSharper", "AutoPropertyCanBeMadeGetOnly.Global")]
public class TableSelectedDialogBase : WebPageComponentBase
{
    [CascadingParameter]
    protected MudDialogInstance MudDialog { get; set; } = null!;

    [Inject]
    protected IRestaurantDesignerService Service { get; set; } = null!;

    [Parameter]
    public Guid FloorId { get; set; }

    [Parameter]
    public Guid TableId { get; set; }

    protected async Task ChangeTableStatus(RestaurantTableStatusTypes status)
    {
        // If the service call throws, the exception propagates and the dialog stays open; on
        // success it closes with no result data.
        await Service.ChangeTableStatusAsync(FloorId, TableId, status);
        MudDialog.Close();
    }
}
