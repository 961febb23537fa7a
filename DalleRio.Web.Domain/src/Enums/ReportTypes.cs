/*
 * Eleven report kinds numbered implicitly 0 to 10 with TotalOverview as the default; inserting a
 * member renumbers the rest.
 */
namespace DalleRio.Web.Domain.Enums;

public enum ReportTypes
{
    TotalOverview,
    PaymentsOverview,
    RevenuePerWeekday,
    RevenuePerProvider,
    RevenuePerHour,
    RevenuePerProductGroup,
    RevenuePerZipcode,
    RevenuePerProduct,
    EmployeeWorkedHours,
    TaxRevenueOverview,
    OrderPaidByInvoice
}
