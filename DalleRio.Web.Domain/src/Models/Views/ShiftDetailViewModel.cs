namespace DalleRio.Web.Domain.Models.Views;

/// <summary>
/// One shift of an employee as the employee lists show it.
/// </summary>
public class ShiftDetailViewModel
{
    public Guid Id { get; set; }
    public Guid EmployeeId { get; set; }
    public Guid StoreId { get; set; }
    public bool IsModified { get; set; }
    public bool IsDeleted { get; set; }
    public Guid? ParentId { get; set; }
    public decimal BrutoWage { get; set; }
    public DateTime ShiftStart { get; set; }
    public DateTime? ShiftEnd { get; set; }
    public string Remark { get; set; }
    public Guid? VehicleId { get; set; }
    public string VehicleName { get; set; }
}
