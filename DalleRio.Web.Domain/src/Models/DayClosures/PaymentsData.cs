/*
 * Wrapper holding the list of payments collected for a day closure.
 */
namespace DalleRio.Web.Domain.Models.DayClosures;

public class PaymentsData
{
    public List<Payment> Payments { get; set; }
}
