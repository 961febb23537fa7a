/*
 * Checks that a printer button with no printer set leads to the settings instead of toggling. The
 * test binds SelectedChanged to a local flag, clicks the button and answers the prompt with Yes.
 * It then expects the flag still false and the navigation URI ending in /settings.
 */
using Bunit;
using DalleRio.Web.Client.Pages.Printers;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;

namespace DalleRio.Tests.Pages;

public class PrinterPagesTests : PagesContext
{
    /// <summary>
    /// A printer button with no printer set does not toggle: it offers to open the settings.
    /// </summary>
    [Fact]
    public void APrinterButtonWithoutPrinterLeadsToTheSettings()
    {
        var selected = false;
        var provider = RenderWithDialogs(builder =>
        {
            builder.OpenComponent<PrinterButton>(0);
            builder.AddAttribute(1, nameof(PrinterButton.Text), "Kitchen");
            // The callback records any value raised, so a toggle would show up as true.
            builder.AddAttribute(2, nameof(PrinterButton.SelectedChanged), EventCallback.Factory.Create<bool>(this, value => selected = value));
            builder.CloseComponent();
        });

        provider.Find("button.printer-button").Click();
        Click(provider, L["Yes"]);

        Assert.False(selected);
        Assert.EndsWith("/settings", Services.GetRequiredService<NavigationManager>().Uri);
    }

    /// <summary>
    /// Every request path gets null.
    /// </summary>
    protected override string Answer(HttpMethod method, string path, string body) => null;
}
