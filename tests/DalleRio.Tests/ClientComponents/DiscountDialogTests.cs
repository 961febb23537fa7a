/*
 * Opens AddDiscountDialog through MudBlazor's dialog service with a total of 20, an amount limit
 * of 5 and a percentage limit of 10. It keys in 8 and tries Amount, then Percentage. It checks
 * that the dialog closes with one percentage discount worth 8% of the total.
 */
using System.Globalization;
using AngleSharp.Dom;
using Bunit;
using DalleRio.Application.Client.Components.Discount;
using DalleRio.Application.Client.Components.Discount.Models;
using DalleRio.Domain.TransactionItems;
using Microsoft.Extensions.DependencyInjection;
using MudBlazor;

namespace DalleRio.Tests.ClientComponents;

public class DiscountDialogTests : ClientComponentsContext
{
    [Fact]
    public async Task DiscountDialog_RefusesAValuePastTheLimitAndTakesAPercentageOfTheTotal()
    {
        var cut = Render<MudDialogProvider>();
        var dialog = await cut.InvokeAsync(() => Services.GetRequiredService<IDialogService>().ShowAsync<AddDiscountDialog>("Discount", new DialogParameters
        {
            { "TotalAmount", 20m },
            { "Discounts", new List<AddDiscountModel>() },
            { "StoreCultureInfo", CultureInfo.GetCultureInfo("nl-NL") },
            { "IsLimitationRequired", true },
            { "MaxDiscountAmount", 5m },
            { "MaxDiscountPercentage", 10m }
        }));
        // Matches on the end of a button's trimmed text and takes the first match.
        IElement Button(string text) => cut.FindAll("button").First(b => b.TextContent.Trim().EndsWith(text));

        Button("8").Click();
        Button("Amount").Click();
        Button("Percentage").Click();
        Button("Continue").Click();

        var discounts = Assert.IsType<List<AddDiscountModel>>((await dialog.Result).Data);
        var discount = Assert.Single(discounts);
        Assert.Equal(DiscountType.Percentage, discount.Type);
        // 8% of 20 is 1.6. 8 as an amount would pass the limit of 5, and the single entry shows it
        // was not added.
        Assert.Equal(1.6m, discount.Discount);
        Assert.Equal(Guid.Empty, discount.Id);
    }
}
