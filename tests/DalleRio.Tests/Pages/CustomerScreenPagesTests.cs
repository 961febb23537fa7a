/*
 * Renders the customer waiting screen for the test store. It checks that a name from the
 * in-preparation list and a name from the done list both appear. Answer serves only the
 * customer-waiting endpoint.
 */
using Bunit;
using DalleRio.Web.Client.Pages.CustomerScreen;

namespace DalleRio.Tests.Pages;

public class CustomerScreenPagesTests : PagesContext
{
    /// <summary>
    /// The waiting screen shows the store's orders in preparation and those ready to be picked up.
    /// </summary>
    [Fact]
    public void TheWaitingScreenShowsTheOrdersInPreparationAndThoseReady()
    {
        var provider = RenderWithDialogs(builder =>
        {
            builder.OpenComponent<CustomerWaitingScreen>(0);
            builder.AddAttribute(1, nameof(CustomerWaitingScreen.StoreId), StoreId);
            builder.CloseComponent();
        });

        provider.WaitForAssertion(() => Assert.Contains("Ann Smit", provider.Markup));
        // No second wait is needed here, because both lists arrive in the same response.
        Assert.Contains("Ben Bos", provider.Markup);
    }

    protected override string Answer(HttpMethod method, string path, string body) =>
        path == $"/api/stores/{StoreId}/customer-waiting"
            ? """{"prepearingList":[{"orderNumber":12,"customerFullName":"Ann Smit"}],"doneList":[{"orderNumber":7,"customerFullName":"Ben Bos"}]}"""
            : null;
}
