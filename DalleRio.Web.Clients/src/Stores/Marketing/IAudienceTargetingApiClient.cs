/*
 * Selects marketing audiences for a store. Every query returns a list of customer targeting models
 * and differs only in the criteria it sends. Counts and minutes are ints, money amounts are
 * decimals, and zip code ranges are passed as start and end strings.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Enums;
using DalleRio.Web.Domain.Models.Views;

namespace DalleRio.Web.Clients.Stores.Marketing;

public interface IAudienceTargetingApiClient
{
    /// <summary>
    /// interval is a bare number whose unit is set by intervalType, so the two must be read
    /// together.
    /// </summary>
    Task<ApiClientResponse<IEnumerable<CustomerMarketingAudienceTargetingModel>>> GetLostCustomers(Guid storeId, int interval, AudienceTargetingSelectionIntervalTypes intervalType);
    Task<ApiClientResponse<IEnumerable<CustomerMarketingAudienceTargetingModel>>> GetVeryImportantCustomersNumberOfOrders(Guid storeId, int orderCount);
    Task<ApiClientResponse<IEnumerable<CustomerMarketingAudienceTargetingModel>>> GetVeryImportantCustomersAverageOrderValue(Guid storeId, decimal orderAmount);
    Task<ApiClientResponse<IEnumerable<CustomerMarketingAudienceTargetingModel>>> GetVeryImportantCustomersHighestOrderValue(Guid storeId, decimal orderAmount);
    /// <summary>
    /// Filters by a list of client identifier ids, the same kind of ids that GetCustom takes as a
    /// sequence.
    /// </summary>
    Task<ApiClientResponse<IEnumerable<CustomerMarketingAudienceTargetingModel>>> GetCustomersPerProvider(Guid storeId, List<int> clientIdentifierIds);
    Task<ApiClientResponse<IEnumerable<CustomerMarketingAudienceTargetingModel>>> GetAllCustomersWithEmailAddress(Guid storeId);
    Task<ApiClientResponse<IEnumerable<CustomerMarketingAudienceTargetingModel>>> GetAllCustomersWithMobileNumbers(Guid storeId);
    /// <summary>
    /// Lateness is given in minutes and is paired with a period type that sets the time span
    /// searched.
    /// </summary>
    Task<ApiClientResponse<IEnumerable<CustomerMarketingAudienceTargetingModel>>> GetCustomersWithLateOrders(Guid storeId, int minutesOrderTooLate, AudienceTargetingSelectionPeriodTypes periodType);
    /// <summary>
    /// Zip codes are strings, so the range bounds keep any letters or leading zeros a postcode has.
    /// </summary>
    Task<ApiClientResponse<IEnumerable<CustomerMarketingAudienceTargetingModel>>> GetZipCodeNumberOfOrders(Guid storeId, int orderCount, string zipCodeRangeStart, string zipCodeRangeEnd);
    Task<ApiClientResponse<IEnumerable<CustomerMarketingAudienceTargetingModel>>> GetZipCodeHighestRevenue(Guid storeId, decimal orderAmount, string zipCodeRangeStart, string zipCodeRangeEnd);
    /// <summary>
    /// Combines the criteria of the other queries in one call. Its two dates are passed as long
    /// values rather than DateTime, and communication possibilities are passed as strings.
    /// </summary>
    Task<ApiClientResponse<IEnumerable<CustomerMarketingAudienceTargetingModel>>> GetCustom(Guid storeId, IEnumerable<int> clientIdentifierIds, int minimumNumberOfWeeksNotOrdered, 
        int minimumNumberOfOrders, decimal minimumRevenue, decimal minimumAverageOrderValue, 
        int minutesOrderTooLate, string zipCodeRangeStart, string zipCodeRangeEnd, bool companiesOnly, 
        long lastOrderDate, long notOrderedSinceDate, IEnumerable<string> communicationPossibilities);
}
