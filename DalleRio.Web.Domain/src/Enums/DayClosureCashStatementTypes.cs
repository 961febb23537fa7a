/*
 * Cash statement kinds: Income is 0 and the default, Expense is 1.
 */
namespace DalleRio.Web.Domain.Enums;

public enum DayClosureCashStatementTypes
{
    Income,
    Expense
}
