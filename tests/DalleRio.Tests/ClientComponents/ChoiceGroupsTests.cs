/*
 * Shows the product choice dialog and the menu list with bUnit. The first test opens the dialog
 * through MudBlazor's dialog service with a flat product and reads the ProductChoiceModel it
 * returns. The second test renders the menu list with a stub flat-menu function and drives the
 * allergen select and the search field through their callbacks. It then checks which products the
 * markup still shows.
 */
using Bunit;
using DalleRio.Application.Client.Components.Menus;
using DalleRio.Application.Client.Components.Menus.Model;
using DalleRio.Application.Menu;
using DalleRio.Application.Menu.Composition;
using DalleRio.Application.Menu.Engine;
using DalleRio.Application.Menu.Flat;
using Microsoft.Extensions.DependencyInjection;
using MudBlazor;

namespace DalleRio.Tests.ClientComponents;

public class ChoiceGroupsTests : ClientComponentsContext
{
    [Fact]
    public async Task ChoiceGroups_StopsAGroupAtItsMaximumAndSavesThePicks()
    {
        // MaximalCount 1 lets the group take one choice, so after Cheese is picked Bacon should be
        // refused.
        var toppings = new FlatChoiceGroup
        {
            Id = Guid.NewGuid(), Name = "Toppings", MaximalCount = 1,
            Choices = { new FlatChoiceItem { Id = Guid.NewGuid(), Name = "Cheese", Price = 1.5m }, new FlatChoiceItem { Id = Guid.NewGuid(), Name = "Bacon", Price = 2m } }
        };
        var product = new FlatProduct { Id = Guid.NewGuid(), Name = "Pizza", Price = 10m, SelectedQuantity = 1, ChoiceGroups = { toppings } };
        // Dialogs shown through IDialogService render inside this provider, so its markup is where
        // the dialog's buttons are found.
        var cut = Render<MudDialogProvider>();
        var dialog = await cut.InvokeAsync(() => Services.GetRequiredService<IDialogService>().ShowAsync<ChoiceGroups>("Pizza", new DialogParameters
        {
            { "FlatProduct", product },
            { "SelectedAllergens", Enumerable.Empty<Allergens>() },
            { "SelectedLabels", Enumerable.Empty<Labels>() }
        }));

        cut.FindAll("button.menu-product-button").First(b => b.TextContent.Contains("Cheese")).Click();
        // With the group at its maximum, the button of the other choice is rendered disabled.
        Assert.True(cut.FindAll("button.menu-product-button").First(b => b.TextContent.Contains("Bacon")).HasAttribute("disabled"));
        // Last is used so the dialog's own Save button is clicked even if an earlier button also
        // contains that text.
        cut.FindAll("button").Last(b => b.TextContent.Contains("Save")).Click();

        // The dialog closes with a ProductChoiceModel as its result data, holding the product and
        // only the picked choices.
        var picked = Assert.IsType<ProductChoiceModel>((await dialog.Result).Data);
        Assert.Equal("Pizza", picked.Product.Name);
        Assert.Equal("Cheese", Assert.Single(Assert.Single(picked.ChoiceGroups).Choices).Name);
    }

    /// <summary>
    /// With gluten filtered out, a search for "a" or a cleared search still leaves out the Margherita, which has gluten;
    /// once gluten is no longer filtered out, the search for "a" shows it again.
    /// </summary>
    [Fact]
    public async Task Menus_SearchKeepsTheSelectedAllergensOut()
    {
        var area = new SalesArea { Id = Guid.NewGuid() };
        var menu = new MenuCollection { Id = Guid.NewGuid(), MasterData = new MenuMasterData { SalesArea = new SalesAreaMasterData { SalesAreas = [area] } } };
        var pizzas = new FlatProductGroup
        {
            Id = Guid.NewGuid(), Name = "Pizza",
            Products = { new FlatProduct { Id = Guid.NewGuid(), Name = "Margherita", Allergens = Allergens.Gluten, ProductColor = new() }, new FlatProduct { Id = Guid.NewGuid(), Name = "Salami", ProductColor = new() } }
        };
        // MudSelect shows its list through a popover, which needs this provider in the render
        // tree.
        Render<MudPopoverProvider>();
        // The menu function ignores its three arguments and always returns the same flat menu with
        // one group of two products.
        var cut = Render<Menus>(p => p
            .Add(m => m.Menus, new[] { menu })
            .Add(m => m.GetFlatMenuFunction, (_, _, _) => Task.FromResult(new FlatMenu { ProductGroups = { pizzas } })));
        var allergens = cut.FindComponent<MudSelect<Allergens>>().Instance;
        var search = cut.FindComponent<MudTextField<string>>().Instance;
        // The selection is raised first and then the select's close; the filtered markup is
        // checked only after both.
        await cut.InvokeAsync(() => allergens.SelectedValuesChanged.InvokeAsync(new HashSet<Allergens> { Allergens.Gluten }));
        await cut.InvokeAsync(() => allergens.OnClose.InvokeAsync());
        Assert.DoesNotContain("Margherita", cut.Markup);

        foreach (var term in new[] { "a", "" })
        {
            await cut.InvokeAsync(() => search.ValueChanged.InvokeAsync(term));
            // WaitForAssertion retries until Salami shows, so the Margherita check runs only after
            // the search result has rendered.
            cut.WaitForAssertion(() => Assert.Contains("Salami", cut.Markup));
            Assert.DoesNotContain("Margherita", cut.Markup);
        }

        await cut.InvokeAsync(() => search.ValueChanged.InvokeAsync("a"));
        // Clearing the selection while the search for "a" stays in place must bring Margherita
        // back once the select closes.
        await cut.InvokeAsync(() => allergens.SelectedValuesChanged.InvokeAsync(new HashSet<Allergens>()));
        await cut.InvokeAsync(() => allergens.OnClose.InvokeAsync());
        cut.WaitForAssertion(() => Assert.Contains("Margherita", cut.Markup));
    }
}
