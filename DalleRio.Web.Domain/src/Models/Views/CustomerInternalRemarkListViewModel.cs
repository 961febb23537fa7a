/*
 * Holds one internal remark about a customer with its creator and handling state. HandlingDate is
 * held as a string, while CreatedAt is a DateTime.
 */
namespace DalleRio.Web.Domain.Models.Views
{
    public class CustomerInternalRemarkListViewModel
    {
        public Guid Id { get; set; }
        public Guid CustomerId { get; set; }
        public DateTime CreatedAt { get; set; }
        public bool IsHandled { get; set; }
        public string Remark { get; set; }
        public string HandlingUser { get; set; }
        public string HandlingDate { get; set; }
        public string CreatedUser { get; set; }
    }
}
