/*
 * Dialog that edits a screen setup: on open it converts the model's column count into a local
 * value, and on continue it converts that value back and returns the model as the dialog result.
 */
using DalleRio.Web.Domain.Enums;
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace DalleRio.Web.Client.Pages.Kitchen;
public class ScreenSetupDialogBase : WebPageComponentBase
{
    [CascadingParameter] private MudDialogInstance MudDialog { get; set; }
    [Parameter] public bool ShowFilterType{ get; set; }
    [Parameter] public ScreenSetupDialogModel ScreenSetup { get; set; } = new();

    protected List<int> Rows { get; set; } = new List<int>() { 1, 2 };
    protected List<int> Colmns { get; set; } = new List<int>() { 2, 3, 4, 6 };

    protected int ColmnCount { get; set; }
    protected static IEnumerable<KitchenStationFilterType> KitchenStationFilterTypes => Enum.GetValues<KitchenStationFilterType>();
    protected override async Task OnInitializedAsync()
    {
        
        // Each listed value maps to 12 divided by itself, so 3 becomes 4; any other value, such as
        // 0 or 5, becomes 2.
        ColmnCount = ScreenSetup.ColmnCount switch
        {
            2 => 6,
            3 => 4,
            4 => 3,
            6 => 2,
            _ => 2,
        };

        await StateHasChangedAsync();
    }

    protected void CancelBtnClick() => MudDialog.Cancel();

    protected void ContinueBtnClick()
    {
        // The same mapping is applied in reverse, so a local 4 is stored as 3, and an unlisted
        // value is stored as 2.
        ScreenSetup.ColmnCount = ColmnCount switch
        {
            2 => 6,
            3 => 4,
            4 => 3,
            6 => 2,
            _ => 2,
        };
        // Cancelling never reaches this line, so the model's column count keeps its value.
        MudDialog.Close(DialogResult.Ok(ScreenSetup));
    }
}
