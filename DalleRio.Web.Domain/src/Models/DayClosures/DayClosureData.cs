/*
 * Gathers everything collected for one day closure: identifiers, sequence, remark and period, plus
 * the order, payment, cash statement and employee data sets. Sequence matches the folder number
 * used by the DayClosureCommons paths.
 */
namespace DalleRio.Web.Domain.Models.DayClosures;

public class DayClosureData
{
    public Guid DayClosureId { get; set; }
    public Guid OrganisationId { get; set; }
    public Guid StoreId { get; set; }
    public Guid UserId { get; set; }
    public int Sequence { get; set; }
    public string? Remark { get; set; }
    public DateTime StartDate { get; set; }
    public DateTime EndDate { get; set; }
    public OrderData OrderData { get; set; }
    public PaymentsData PaymentsData { get; set; }
    public CashStatementData CashStatementData { get; set; }
    public EmployeeData EmployeeData { get; set; }
}
