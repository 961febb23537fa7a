using Bunit;
using DalleRio.Application.Localization.LanguageResources;
using DalleRio.Web.Client;
using DalleRio.Web.Client.Pages.Kitchen;
using DalleRio.Web.Domain.Options;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using MudBlazor;

namespace DalleRio.Tests.Pages;

public class KitchenPagesTests : BunitContext, IAsyncLifetime
{
    public KitchenPagesTests()
    {
        JSInterop.Mode = JSRuntimeMode.Loose;
        Services.AddWebClient();
        Services.AddSingleton(new RemoteOrganisationOptions { OrganisationId = Guid.NewGuid() });
    }

    [Fact]
    public async Task ScreenSetupGivesBackTheColumnCountItWasOpenedWith()
    {
        var provider = Render(builder =>
        {
            builder.OpenComponent<MudPopoverProvider>(0);
            builder.CloseComponent();
            builder.OpenComponent<MudDialogProvider>(1);
            builder.CloseComponent();
        });
        var dialogService = Services.GetRequiredService<IDialogService>();
        IDialogReference dialog = null;
        await provider.InvokeAsync(async () => dialog = await dialogService.ShowAsync<ScreenSetupDialog>("",
            new DialogParameters { { nameof(ScreenSetupDialog.ScreenSetup), new ScreenSetupDialogModel { RowCount = 2, ColmnCount = 3 } } }));

        var save = Services.GetRequiredService<IStringLocalizer<Global>>()["DalleRio.Web.Client.Kitchen.ScreenSetupDialog.SaveButton"].Value;
        provider.FindAll("button").Single(b => b.TextContent.Contains(save)).Click();

        var result = await dialog.Result;
        Assert.Equal(3, ((ScreenSetupDialogModel)result.Data).ColmnCount);
        Assert.Equal(2, ((ScreenSetupDialogModel)result.Data).RowCount);
    }

    public Task InitializeAsync() => Task.CompletedTask;

    Task IAsyncLifetime.DisposeAsync() => DisposeAsync().AsTask();
}
