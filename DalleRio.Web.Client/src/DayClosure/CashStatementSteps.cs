/*
 * Ordered cash statement steps, numbered zero to three in sequence.
 */
namespace DalleRio.Web.Client.Pages.DayClosure;
public enum CashStatementSteps
{
    CountCash = 0,
    IncomeExpenseTable = 1,
    VerifyCalculation = 2,
    ExtraInfo = 3
}
