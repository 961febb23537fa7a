/*
 * Wraps the store's audience-targeting endpoints. Each method builds a relative path under
 * /api/stores/{storeId}/audience-targeting/, appends its filters as query values, and passes the
 * path to the inherited GetAsync, returning that call's ApiClientResponse with the customer list.
 * The class keeps no state of its own beyond the HttpClient handed to the base. Decimal amounts
 * are formatted with InvariantCulture. Ints and enums are interpolated directly.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Enums;
using DalleRio.Web.Domain.Models.Views;

namespace DalleRio.Web.Clients.Stores.Marketing;

/// <summary>
/// Builds marketing audience selections. Every filter is passed as a query string value.
/// </summary>
internal class AudienceTargetingApiClient : ApiClient, IAudienceTargetingApiClient
{
    /// <summary>
    /// The HttpClient goes only to the base class. Every request in this class is sent through the
    /// inherited GetAsync.
    /// </summary>
    public AudienceTargetingApiClient(HttpClient httpClient) : base(httpClient)
    {
    }

    /// <summary>
    /// Both enums are interpolated by name, not by numeric value, so renaming a member changes the
    /// query the server receives.
    /// </summary>
    public async Task<ApiClientResponse<IEnumerable<CustomerMarketingAudienceTargetingModel>>> GetLostCustomers(
        System.Guid storeId, int interval, AudienceTargetingSelectionIntervalTypes intervalType)
    {
        // For interval 3 the query starts with interval=3 and is followed by intervalType set to
        // the enum member's name.
        return await GetAsync<IEnumerable<CustomerMarketingAudienceTargetingModel>>($"/api/stores/{storeId}/audience-targeting/lost-customers?interval={interval}&intervalType={intervalType}");
    }

    /// <summary>
    /// The count is the only filter. For example, orderCount 5 is sent as orderCount=5.
    /// </summary>
    public async Task<ApiClientResponse<IEnumerable<CustomerMarketingAudienceTargetingModel>>> GetVeryImportantCustomersNumberOfOrders(
        System.Guid storeId, int orderCount)
    {
        return await GetAsync<IEnumerable<CustomerMarketingAudienceTargetingModel>>($"/api/stores/{storeId}/audience-targeting/very-important-customers-number-of-orders?orderCount={orderCount}");
    }

    public async Task<ApiClientResponse<IEnumerable<CustomerMarketingAudienceTargetingModel>>> GetVeryImportantCustomersAverageOrderValue(
        System.Guid storeId, decimal orderAmount)
    {
        // InvariantCulture keeps the decimal point fixed. For example, 12.5m is sent as
        // orderAmount=12.5 even when the current culture writes 12,5, which would otherwise reach
        // the server as a different value.
        return await GetAsync<IEnumerable<CustomerMarketingAudienceTargetingModel>>($"/api/stores/{storeId}/audience-targeting/very-important-customers-average-order-value?orderAmount={orderAmount.ToString(CultureInfo.InvariantCulture)}");
    }

    /// <summary>
    /// This method takes the same input and builds the same query as the average-order-value
    /// method. Only the path segment differs.
    /// </summary>
    public async Task<ApiClientResponse<IEnumerable<CustomerMarketingAudienceTargetingModel>>> GetVeryImportantCustomersHighestOrderValue(
        System.Guid storeId, decimal orderAmount)
    {
        return await GetAsync<IEnumerable<CustomerMarketingAudienceTargetingModel>>($"/api/stores/{storeId}/audience-targeting/very-important-customers-highest-order-value?orderAmount={orderAmount.ToString(CultureInfo.InvariantCulture)}");
    }

    /// <summary>
    /// Each id becomes a repeated key. For example, [3, 7] gives
    /// clientIdentifierIds=3&amp;clientIdentifierIds=7, and an empty list gives nothing after the
    /// question mark.
    /// </summary>
    public async Task<ApiClientResponse<IEnumerable<CustomerMarketingAudienceTargetingModel>>> GetCustomersPerProvider(
        System.Guid storeId, List<int> clientIdentifierIds)
    {
        // The list must not be null, because Select throws before any request is made. Duplicate
        // ids are sent as repeated keys, unchanged.
        return await GetAsync<IEnumerable<CustomerMarketingAudienceTargetingModel>>($"/api/stores/{storeId}/audience-targeting/customers-per-provider?" + string.Join("&", clientIdentifierIds.Select(x => $"clientIdentifierIds={x}")));
    }

    public async Task<ApiClientResponse<IEnumerable<CustomerMarketingAudienceTargetingModel>>> GetAllCustomersWithEmailAddress(System.Guid storeId)
    {
        // No filter is sent; the store id in the path is the whole selection.
        return await GetAsync<IEnumerable<CustomerMarketingAudienceTargetingModel>>($"/api/stores/{storeId}/audience-targeting/all-customers-with-email-address");
    }

    /// <summary>
    /// Like the e-mail selection, this carries no query string.
    /// </summary>
    public async Task<ApiClientResponse<IEnumerable<CustomerMarketingAudienceTargetingModel>>> GetAllCustomersWithMobileNumbers(System.Guid storeId)
    {
        return await GetAsync<IEnumerable<CustomerMarketingAudienceTargetingModel>>($"/api/stores/{storeId}/audience-targeting/all-customers-with-mobile-numbers");
    }

    public async Task<ApiClientResponse<IEnumerable<CustomerMarketingAudienceTargetingModel>>> GetCustomersWithLateOrders(
        System.Guid storeId, int minutesOrderTooLate, AudienceTargetingSelectionPeriodTypes periodType)
    {
        // Minutes are sent as a plain integer, and periodType goes by its member name like
        // intervalType does. For example, 30 gives minutesOrderTooLate=30.
        return await GetAsync<IEnumerable<CustomerMarketingAudienceTargetingModel>>($"/api/stores/{storeId}/audience-targeting/customers-with-too-late-orders?minutesOrderTooLate={minutesOrderTooLate}&periodType={periodType}");
    }

    /// <summary>
    /// Zip code bounds are inserted as given, so the server receives exactly the strings passed
    /// here.
    /// </summary>
    public async Task<ApiClientResponse<IEnumerable<CustomerMarketingAudienceTargetingModel>>> GetZipCodeNumberOfOrders(
        System.Guid storeId, int orderCount, string zipCodeRangeStart, string zipCodeRangeEnd)
    {
        // A null bound interpolates as an empty string. For example, start "1000" with a null end
        // gives zipCodeRangeStart=1000&zipCodeRangeEnd=, so the key is still present.
        return await GetAsync<IEnumerable<CustomerMarketingAudienceTargetingModel>>($"/api/stores/{storeId}/audience-targeting/zip-code-number-of-orders?orderCount={orderCount}&zipCodeRangeStart={zipCodeRangeStart}&zipCodeRangeEnd={zipCodeRangeEnd}");
    }

    /// <summary>
    /// This method shares the zip-code bounds with the number-of-orders selection but filters on an
    /// amount instead of a count.
    /// </summary>
    public async Task<ApiClientResponse<IEnumerable<CustomerMarketingAudienceTargetingModel>>> GetZipCodeHighestRevenue(
        System.Guid storeId, decimal orderAmount, string zipCodeRangeStart, string zipCodeRangeEnd)
    {
        // The amount is formatted with InvariantCulture like the other decimals. For example,
        // 250.75m is sent as orderAmount=250.75, followed by both zip bounds as given.
        return await GetAsync<IEnumerable<CustomerMarketingAudienceTargetingModel>>($"/api/stores/{storeId}/audience-targeting/zip-code-highest-revenue?orderAmount={orderAmount.ToString(CultureInfo.InvariantCulture)}&zipCodeRangeStart={zipCodeRangeStart}&zipCodeRangeEnd={zipCodeRangeEnd}");
    }

    /// <summary>
    /// Combines every filter in one request. The two dates are sent as raw long values, and both
    /// lists use repeated keys.
    /// </summary>
    public async Task<ApiClientResponse<IEnumerable<CustomerMarketingAudienceTargetingModel>>> GetCustom(
        System.Guid storeId, IEnumerable<int> clientIdentifierIds, int minimumNumberOfWeeksNotOrdered, int minimumNumberOfOrders, decimal minimumRevenue, 
        decimal minimumAverageOrderValue, int minutesOrderTooLate, string zipCodeRangeStart, string zipCodeRangeEnd, bool companiesOnly, 
        long lastOrderDate, long notOrderedSinceDate, IEnumerable<string> communicationPossibilities)
    {
        // The order of the parameters does not matter to the query, but each fixed parameter is
        // preceded by the separator the ids part ends on. With no ids the string begins
        // "custom?&".
        return await GetAsync<IEnumerable<CustomerMarketingAudienceTargetingModel>>($"/api/stores/{storeId}/audience-targeting/custom?" + string.Join("&", clientIdentifierIds.Select(x => $"clientIdentifierIds={x}")) + "&" +
                                                                                    $"minimumNumberOfWeeksNotOrdered={minimumNumberOfWeeksNotOrdered}&minimumNumberOfOrders={minimumNumberOfOrders}&minimumRevenue={minimumRevenue.ToString(CultureInfo.InvariantCulture)}&minimumAverageOrderValue={minimumAverageOrderValue.ToString(CultureInfo.InvariantCulture)}&" +
                                                                                    $"minutesOrderTooLate={minutesOrderTooLate}&zipCodeRangeStart={zipCodeRangeStart}&zipCodeRangeEnd={zipCodeRangeEnd}&companiesOnly={companiesOnly}&lastOrderDate={lastOrderDate}&notOrderedSinceDate={notOrderedSinceDate}&"
                                                                                    + string.Join("&", communicationPossibilities.Select(x => "communicationPossibilities=" + x)));
    }
}
