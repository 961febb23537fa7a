/*
 * Links an employee to a store, with when the link was created.
 */
namespace DalleRio.Web.Domain.Models;

public class StoreEmployee
{
    public Guid EmployeeId { get; set; }

    public Guid StoreId { get; set; }


    public DateTime CreatedAt { get; set; }
}
