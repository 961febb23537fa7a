/*
 * One employee shift: who clocked in and who clocked out, start and optional end, deletion flag,
 * remark, shift number and type.
 */
namespace DalleRio.Web.Domain.Models.DayClosures;

public class Shift
{
    public Guid Id { get; set; }
    public Guid EmployeeId { get; set; }
    public Guid ClockedInBy { get; set; }
    public Guid? ClockedOutBy { get; set; }
    public DateTime ShiftStart { get; set; }
    public DateTime? ShiftEnd { get; set; }
    public bool IsDeleted { get; set; }
    public string Remark { get; set; }
    public int ShiftNumber { get; set; }
    public ShiftTypes ShiftType { get; set; }
}
