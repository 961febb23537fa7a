/*
 * Holds the id of one order within a trip.
 */
namespace DalleRio.Web.Domain.Models.Views
{
    public class TripOrderDetailViewModel
    {
        public Guid Id { get; set; }
    }
}
