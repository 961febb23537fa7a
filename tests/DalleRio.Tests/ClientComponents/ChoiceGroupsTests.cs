using Bunit;
using DalleRio.Application.Client.Components.Menus;
using DalleRio.Application.Client.Components.Menus.Model;
using DalleRio.Application.Menu;
using DalleRio.Application.Menu.Flat;
using Microsoft.Extensions.DependencyInjection;
using MudBlazor;

namespace DalleRio.Tests.ClientComponents;

public class ChoiceGroupsTests : ClientComponentsContext
{
    [Fact]
    public async Task ChoiceGroups_StopsAGroupAtItsMaximumAndSavesThePicks()
    {
        // With MaximalCount 1, picking Cheese fills the group, so Bacon must be disabled.
        var toppings = new FlatChoiceGroup
        {
            Id = Guid.NewGuid(), Name = "Toppings", MaximalCount = 1,
            Choices = { new FlatChoiceItem { Id = Guid.NewGuid(), Name = "Cheese", Price = 1.5m }, new FlatChoiceItem { Id = Guid.NewGuid(), Name = "Bacon", Price = 2m } }
        };
        var product = new FlatProduct { Id = Guid.NewGuid(), Name = "Pizza", Price = 10m, SelectedQuantity = 1, ChoiceGroups = { toppings } };
        // The dialog renders inside the provider, so the provider is rendered first and the dialog
        // is shown through IDialogService.
        var cut = Render<MudDialogProvider>();
        var dialog = await cut.InvokeAsync(() => Services.GetRequiredService<IDialogService>().ShowAsync<ChoiceGroups>("Pizza", new DialogParameters
        {
            { "FlatProduct", product },
            { "SelectedAllergens", Enumerable.Empty<Allergens>() },
            { "SelectedLabels", Enumerable.Empty<Labels>() }
        }));

        cut.FindAll("button.menu-product-button").First(b => b.TextContent.Contains("Cheese")).Click();
        Assert.True(cut.FindAll("button.menu-product-button").First(b => b.TextContent.Contains("Bacon")).HasAttribute("disabled"));
        cut.FindAll("button").Last(b => b.TextContent.Contains("Save")).Click();

        // The dialog result holds the product and only the picked choices.
        var picked = Assert.IsType<ProductChoiceModel>((await dialog.Result).Data);
        Assert.Equal("Pizza", picked.Product.Name);
        Assert.Equal("Cheese", Assert.Single(Assert.Single(picked.ChoiceGroups).Choices).Name);
    }
}
