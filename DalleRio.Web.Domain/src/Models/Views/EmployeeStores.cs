/*
 * Wraps one optional employee view and holds nothing else.
 */
namespace DalleRio.Web.Domain.Models.Views
{
    public class EmployeeStores
    {
        public EmployeeView? Employee { get; set; }
    }
}
