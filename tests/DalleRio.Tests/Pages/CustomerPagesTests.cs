/*
 * Tests the customer dialog and the customer list against a fake API. Answer records every non-GET
 * call in _sent and serves the store with country NL, a list of customers, one customer and one
 * internal remark. The tests click through the rendered UI, then check either the recorded paths
 * and bodies or the markup. ShowCustomer opens the dialog and waits for its data before a test
 * acts on it.
 */
using System.Text.Json;
using Bunit;
using DalleRio.Web.Client.Pages.Customer;
using Microsoft.Extensions.DependencyInjection;
using MudBlazor;

namespace DalleRio.Tests.Pages;

public class CustomerPagesTests : PagesContext
{
    private readonly Guid _customerId = Guid.NewGuid();
    private readonly Guid _remarkId = Guid.NewGuid();
    /// <summary>
    /// Holds every non-GET request in the order it was sent, so tests can find the PUT of a save or
    /// the set-handle call.
    /// </summary>
    private readonly List<(HttpMethod Method, string Path, string Body)> _sent = new();

    /// <summary>
    /// Saving a customer sends the phone number in its international form, read in the store's
    /// country.
    /// </summary>
    [Fact]
    public void SavingACustomerSendsThePhoneNumberInTheStoresCountry()
    {
        var provider = ShowCustomer();
        Click(provider, L["Edit"]);
        provider.Find("form").Submit();

        // The customer is stored as "020 123 4567". Read in the store's NL country, it is sent as
        // +31201234567, with the leading zero dropped and the spaces removed.
        provider.WaitForAssertion(() => Assert.Equal("+31201234567",
            JsonDocument.Parse(_sent.Single(s => s.Method == HttpMethod.Put).Body).RootElement.GetProperty("phoneNumber").GetString()));
    }

    /// <summary>
    /// An open internal remark is marked handled for the signed-in user and then shows as handled.
    /// </summary>
    [Fact]
    public void AnOpenInternalRemarkIsMarkedHandled()
    {
        var provider = ShowCustomer();
        provider.FindAll(".mud-tab").Single(t => t.TextContent.Trim() == L["DalleRio.Web.Client.Pages.Customer.Remarks"]).Click();
        Click(provider, L["DalleRio.Web.Client.Pages.Customer.InternalRemarkNotHandle"]);

        // Only the start of the route and the set-handle ending are checked; the segment in
        // between is not.
        provider.WaitForAssertion(() => Assert.Contains(_sent, s => s.Path.StartsWith($"/api/stores/{StoreId}/customers/{_remarkId}/internal-remarks/") && s.Path.EndsWith("/set-handle")));
        provider.WaitForAssertion(() => Assert.Contains(L["DalleRio.Web.Client.Pages.Customer.InternalRemarkHandle"], provider.Markup));
    }

    /// <summary>
    /// The customer list shows the store's active customers; those without a name or phone number
    /// and the inactive ones stay off it.
    /// </summary>
    [Fact]
    public void TheCustomerListShowsTheActiveCustomersWithANameAndPhone()
    {
        var provider = RenderWithDialogs(builder =>
        {
            builder.OpenComponent<Customers>(0);
            builder.CloseComponent();
        });

        provider.WaitForAssertion(() => Assert.Contains("Ann Smit", provider.Markup));
        // Of the three customers, only the active one with a name is shown. The inactive customer
        // is missing, and so is the active customer with an empty name, which is looked for by its
        // phone number.
        Assert.DoesNotContain("Ben Bos", provider.Markup);
        Assert.DoesNotContain("0201112222", provider.Markup);
    }

    private IRenderedComponent<Microsoft.AspNetCore.Components.IComponent> ShowCustomer()
    {
        var provider = RenderWithDialogs();
        provider.InvokeAsync(() => CustomerBase.ShowDialogAsync("", Services.GetRequiredService<IDialogService>(), _customerId));
        // Waiting for the customer's name makes sure the dialog has loaded before a test clicks
        // Edit or a tab.
        provider.WaitForAssertion(() => Assert.Contains("Ann Smit", provider.Markup));
        return provider;
    }

    protected override string Answer(HttpMethod method, string path, string body)
    {
        // Calls that change something are recorded and answered with null.
        if (method != HttpMethod.Get)
        {
            _sent.Add((method, path, body));
            return null;
        }
        if (path == $"/api/stores/{StoreId}")
        {
            return $$"""{"id":"{{StoreId}}","isoCountryField":"NL"}""";
        }
        if (path == $"/api/stores/{StoreId}/customers")
        {
            return """
                [{"name":"Ann Smit","phoneNumber":"0201234567","active":true},{"name":"Ben Bos","phoneNumber":"0207654321","active":false},
                 {"name":"","phoneNumber":"0201112222","active":true}]
                """;
        }
        if (path == $"/api/stores/{StoreId}/customers/{_customerId}")
        {
            return $$"""{"id":"{{_customerId}}","storeId":"{{StoreId}}","name":"Ann Smit","phoneNumber":"020 123 4567","emailAddress":"ann@example.com","active":true}""";
        }
        // Any path ending in /internal-remarks gets the one remark, whatever customer id the path
        // holds; every other path gets null.
        return path.EndsWith("/internal-remarks")
            ? $$"""[{"id":"{{_remarkId}}","customerId":"{{_customerId}}","remark":"Rings twice","createdUser":"Bo"}]"""
            : null;
    }
}
