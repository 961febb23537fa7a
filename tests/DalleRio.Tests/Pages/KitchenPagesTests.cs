using Bunit;
using DalleRio.Web.Client.Pages.Kitchen;
using Microsoft.Extensions.DependencyInjection;
using MudBlazor;

namespace DalleRio.Tests.Pages;

public class KitchenPagesTests : PagesContext
{
    protected override string Answer(HttpMethod method, string path, string body) => null;

    [Fact]
    public async Task ScreenSetupGivesBackTheColumnCountItWasOpenedWith()
    {
        var provider = RenderWithDialogs();
        var dialogService = Services.GetRequiredService<IDialogService>();
        IDialogReference dialog = null;
        await provider.InvokeAsync(async () => dialog = await dialogService.ShowAsync<ScreenSetupDialog>("",
            new DialogParameters { { nameof(ScreenSetupDialog.ScreenSetup), new ScreenSetupDialogModel { RowCount = 2, ColmnCount = 3 } } }));

        Click(provider, L["DalleRio.Web.Client.Kitchen.ScreenSetupDialog.SaveButton"]);

        var result = await dialog.Result;
        Assert.Equal(3, ((ScreenSetupDialogModel)result.Data).ColmnCount);
        Assert.Equal(2, ((ScreenSetupDialogModel)result.Data).RowCount);
    }
}
