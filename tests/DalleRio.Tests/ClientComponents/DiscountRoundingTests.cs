/*
 * Keys a 10% discount on a total of 19.75 into AddDiscountDialog, with no limit parameters, and
 * checks the rounded value in the discount list the dialog returns.
 */
using System.Globalization;
using Bunit;
using DalleRio.Application.Client.Components.Discount;
using DalleRio.Application.Client.Components.Discount.Models;
using Microsoft.Extensions.DependencyInjection;
using MudBlazor;

namespace DalleRio.Tests.ClientComponents;

public class DiscountRoundingTests : ClientComponentsContext
{
    /// <summary>
    /// 10% of 19.75 is 1.975, given as 1.98: the store's currency has cents.
    /// </summary>
    [Fact]
    public async Task APercentageDiscountIsRoundedToCents()
    {
        var cut = Render<MudDialogProvider>();
        var dialog = await cut.InvokeAsync(() => Services.GetRequiredService<IDialogService>().ShowAsync<AddDiscountDialog>("Discount", new DialogParameters
        {
            { "TotalAmount", 19.75m },
            { "Discounts", new List<AddDiscountModel>() },
            { "StoreCultureInfo", CultureInfo.GetCultureInfo("nl-NL") }
        }));
        void Click(string text) => cut.FindAll("button").First(b => b.TextContent.Trim().EndsWith(text)).Click();

        // Digits are entered one key at a time, so 1 then 0 gives 10.
        Click("1");
        Click("0");
        Click("Percentage");
        Click("Continue");

        var discounts = Assert.IsType<List<AddDiscountModel>>((await dialog.Result).Data);
        Assert.Equal(1.98m, Assert.Single(discounts).Discount);
    }
}
