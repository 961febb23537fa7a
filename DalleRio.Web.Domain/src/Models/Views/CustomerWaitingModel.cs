/*
 * Splits waiting orders into a preparing list and a done list. Each row gives the order number,
 * the customer's name and the employee's name.
 */
namespace DalleRio.Web.Domain.Models.Views
{
    public class CustomerWaitingModel
    {
        /// <summary>
        /// Both lists start empty rather than null.
        /// </summary>
        public List<CustomerWaitingDetailModel> PrepearingList { get; set; } = new List<CustomerWaitingDetailModel>();
        public List<CustomerWaitingDetailModel> DoneList { get; set; } = new List<CustomerWaitingDetailModel>();
    }

    public class CustomerWaitingDetailModel
    {
        public int OrderNumber { get; set; }
        public string CustomerFullName { get; set; }
        public string EmployeeFullName { get; set; }
    }
}
