using System.Collections.Concurrent;
using System.Security.Claims;
using Bunit;
using DalleRio.Application.Authorization.Claims;
using DalleRio.Application.Client.Authorization;
using DalleRio.Application.Identity;
using DalleRio.Web.Client.Pages.Reports;
using DalleRio.Web.Components.Store.KPIs;
using DalleRio.Web.Components.Store.Reports;
using DalleRio.Web.Domain.Enums;
using DalleRio.Web.Domain.Enums.KPIs;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.JSInterop;
using MudBlazor;

namespace DalleRio.Tests.Pages;

public class ReportPagesTests : PagesContext
{
    /// <summary>
    /// A user holding the reports claim sees the reports of the selected store; without it the page
    /// sends the user home.
    /// </summary>
    [Fact]
    public void TheReportsPageShowsTheSelectedStoresReportsToReportUsersOnly()
    {
        var navigation = Services.GetRequiredService<NavigationManager>();
        navigation.NavigateTo("/reports");
        RenderWithDialogs(builder =>
        {
            builder.OpenComponent<Reports>(0);
            builder.CloseComponent();
        });
        Assert.Equal(navigation.BaseUri, navigation.Uri);

        SignInAsReportUser();
        var provider = RenderWithDialogs(builder =>
        {
            builder.OpenComponent<Reports>(0);
            builder.CloseComponent();
        });

        provider.WaitForAssertion(() => Assert.Equal(StoreId, provider.FindComponent<ReportsPage>().Instance.StoreId));
    }

    /// <summary>
    /// Revenue per product shows its sortable header over the store's products, opening sorted by
    /// their share of the revenue, largest first.
    /// </summary>
    [Fact]
    public async Task RevenuePerProductShowsItsHeaderOverTheProductsLargestShareFirst()
    {
        SignInAsReportUser();
        var provider = await GenerateReportAsync(ReportTypes.RevenuePerProduct);

        const string texts = "DalleRio.Web.Components.Store.Reports.RevenuePerProduct.";
        provider.WaitForAssertion(() => Assert.Equal(
            [$"{L[texts + "Product"]} {L[texts + "PercentageOfRevenue"]} {L[texts + "NumberOfTimesOrdered"]}", "Margherita 40 4", "Tiramisu 35 5", "Calzone 25 2"],
            provider.FindAll("thead tr, tbody tr").Select(r => r.QuerySelectorAll("th, td").Select(c => c.TextContent.Trim()).ToList()).Select(c => $"{c[0]} {c[2]} {c[3]}")));
    }

    /// <summary>
    /// The KPI reports page opens on the production report of the selected store, once it has read
    /// from the browser's storage which store that is.
    /// </summary>
    [Fact]
    public void TheKPIReportsPageOpensOnTheSelectedStoresProductionReport()
    {
        SignInAsReportUser();
        var storage = JSInterop.Setup<string>("localStorage.getItem", i => $"{i.Arguments[0]}".StartsWith("userdata-"));
        var provider = RenderWithDialogs(builder =>
        {
            builder.OpenComponent<KPIReports>(0);
            builder.CloseComponent();
        });
        storage.SetResult($$"""{"SelectedStoreId":"{{StoreId}}"}""");

        provider.WaitForAssertion(() => Assert.Contains($"/api/stores/{StoreId}/reports/kpi/production", _asked));
        Assert.DoesNotContain($"/api/stores/{Guid.Empty}/reports/kpi/production", _asked);
    }

    /// <summary>
    /// A manager who also plans is offered the management overview among the KPI views.
    /// </summary>
    [Fact]
    public void TheKPIViewsOfferTheManagementOverviewToAManagerWhoAlsoPlans()
    {
        SignInAsReportUser("Manager, Planner");
        var provider = RenderKPIReport();

        provider.WaitForAssertion(() => Assert.Equal([KPIReportTypes.Production, KPIReportTypes.Management, KPIReportTypes.Couriers],
            provider.FindComponents<MudSelectItem<KPIReportTypes>>().Select(i => i.Instance.Value)));
    }

    /// <summary>
    /// A user of no role, whose employee is no administrator, is offered the KPI views once the
    /// employee is read, all but the management overview.
    /// </summary>
    [Fact]
    public void TheKPIViewsOfAUserOfNoRoleLeaveOutTheManagementOverview()
    {
        SignInAsReportUser();
        var provider = RenderKPIReport();

        provider.WaitForAssertion(() => Assert.Equal([KPIReportTypes.Production, KPIReportTypes.Couriers],
            provider.FindComponents<MudSelectItem<KPIReportTypes>>().Select(i => i.Instance.Value)));
    }

    /// <summary>
    /// A payments overview generated again while its report can't be reached shows the error and
    /// stops loading.
    /// </summary>
    [Fact]
    public async Task APaymentsOverviewGeneratedWhileItsReportCantBeReachedStopsLoading()
    {
        var provider = await GeneratePaymentsOverviewAsync();
        _paymentsDown = true;

        Click(provider, L["Generate"]);

        provider.WaitForAssertion(() => Assert.Contains(Services.GetRequiredService<ISnackbar>().ShownSnackbars, s => s.Severity == Severity.Error));
        provider.WaitForAssertion(() => Assert.Empty(provider.FindAll(".mud-progress-circular")));
    }

    /// <summary>
    /// A receipt of the payments overview whose order is not found shows an error.
    /// </summary>
    [Fact]
    public async Task APaymentsReceiptWhoseOrderIsNotFoundShowsAnError()
    {
        var provider = await GeneratePaymentsOverviewAsync();
        provider.Find("tbody th button").Click();

        provider.WaitForAssertion(() => provider.Find("tbody tbody tr").Click());

        provider.WaitForAssertion(() => Assert.Contains(Services.GetRequiredService<ISnackbar>().ShownSnackbars, s => s.Severity == Severity.Error));
    }

    /// <summary>
    /// Worked hours show as hours and minutes rounded to the minute: 71 minutes read "1:11".
    /// </summary>
    [Fact]
    public async Task EmployeeWorkedHoursShowHoursAndMinutesRoundedToTheMinute()
    {
        SignInAsReportUser();
        var provider = await GenerateReportAsync(ReportTypes.EmployeeWorkedHours);

        provider.WaitForAssertion(() => Assert.Contains("1:11", provider.FindAll("tbody td").Select(c => c.TextContent.Trim())));
    }

    /// <summary>
    /// The tax revenue CSV keeps a category whose name holds a comma in one column.
    /// </summary>
    [Fact]
    public async Task TaxRevenueCsvKeepsACategoryWithACommaInOneColumn()
    {
        Services.GetRequiredService<DalleRioAuthenticationService>().SignIn(
        [
            new Claim(ApplicationClaimsPrincipal.UserIdClaimType, Guid.NewGuid().ToString()),
            new Claim(ApplicationClaims.Finance.Reports.Type, ApplicationClaims.Finance.Reports.Value),
            new Claim(ApplicationClaims.Finance.ReportsExport.Type, ApplicationClaims.Finance.ReportsExport.Value)
        ]);
        var provider = await GenerateReportAsync(ReportTypes.TaxRevenueOverview);

        Click(provider, L["ExportToCSV"]);

        provider.WaitForAssertion(() => Assert.Single(JSInterop.Invocations["downloadFileFromStream"]));
        var file = (DotNetStreamReference)JSInterop.Invocations["downloadFileFromStream"].Single().Arguments[1];
        Assert.StartsWith("\"Food, hot\",", new StreamReader(file.Stream).ReadToEnd().Split("\r\n")[1]);
    }

    private readonly ConcurrentQueue<string> _asked = new();

    private bool _paymentsDown;

    private void SignInAsReportUser(params string[] roles) => Services.GetRequiredService<DalleRioAuthenticationService>().SignIn(
    [
        new Claim(ApplicationClaimsPrincipal.UserIdClaimType, Guid.NewGuid().ToString()),
        new Claim(ApplicationClaims.Finance.Reports.Type, ApplicationClaims.Finance.Reports.Value),
        .. roles.Select(r => new Claim(ApplicationClaimsPrincipal.RoleClaimType, r))
    ]);

    private IRenderedComponent<IComponent> RenderKPIReport() => RenderWithDialogs(builder =>
    {
        builder.OpenComponent<KPIReport>(0);
        builder.AddAttribute(1, nameof(KPIReport.StoreId), StoreId);
        builder.CloseComponent();
    });

    /// <summary>
    /// The reports page with the given report picked and generated.
    /// </summary>
    private async Task<IRenderedComponent<IComponent>> GenerateReportAsync(ReportTypes reportType)
    {
        var provider = RenderWithDialogs(builder =>
        {
            builder.OpenComponent<Reports>(0);
            builder.CloseComponent();
        });
        provider.WaitForAssertion(() => Assert.Equal(StoreId, provider.FindComponent<ReportsPage>().Instance.StoreId));
        var select = provider.FindComponent<MudSelect<ReportTypes>>();
        await select.InvokeAsync(() => select.Instance.ValueChanged.InvokeAsync(reportType));
        Click(provider, L["Generate"]);
        return provider;
    }

    private async Task<IRenderedComponent<IComponent>> GeneratePaymentsOverviewAsync()
    {
        SignInAsReportUser();
        var provider = await GenerateReportAsync(ReportTypes.PaymentsOverview);
        provider.WaitForAssertion(() => Assert.Contains("POS", provider.Find("tbody").TextContent));
        return provider;
    }

    protected override string Answer(HttpMethod method, string path, string body)
    {
        _asked.Enqueue(path);
        if (_paymentsDown && path.StartsWith($"/api/stores/{StoreId}/reports/range/"))
            throw new HttpRequestException("The report can't be reached.");
        return path == "/api/stores" ? $$"""[{"id":"{{StoreId}}","name":"Centre"}]"""
            : path.StartsWith("/api/employees/") ? "{}"
            : path.StartsWith($"/api/stores/{StoreId}/reports/range/")
                ? $$$"""{"storeId":"{{{StoreId}}}","groupedFinancialDataOrders":[{"providerName":"POS","financialDataOrders":[{"order":{"id":"{{{Guid.NewGuid()}}}"}}]}]}"""
            : path.StartsWith($"/api/stores/{StoreId}/reports/product/range/")
                ? """
                  {"productGroupedDataViewModels":[
                   {"productName":"Calzone","productDataViewModels":[{"orderedAmount":2,"revenue":25}]},
                   {"productName":"Margherita","productDataViewModels":[{"orderedAmount":3,"revenue":30},{"orderedAmount":1,"revenue":10}]},
                   {"productName":"Tiramisu","productDataViewModels":[{"orderedAmount":5,"revenue":35}]}]}
                  """
                : path.StartsWith($"/api/stores/{StoreId}/reports/employee/worked-hours/")
                    ? """[{"name":"Ann","totalWorkedHours":1.1833333333333333333333333333,"data":[]}]"""
                    : path.StartsWith($"/api/stores/{StoreId}/reports/tax-revenue/")
                        ? """[{"category":"Food, hot","totalAmount":12.5,"revenue":10,"tax":2.5}]"""
                        : null;
    }
}
