/*
 * A store's holiday period with a note; either date may be null.
 */
namespace DalleRio.Web.Domain.Models.Views.AlternativeOpeningTime;

public class HolidayDataViewModel
{
    public Guid Id { get; set; }

    public Guid StoreId { get; set; }

    public DateTime? StartDate { get; set; }

    public DateTime? EndDate { get; set; }

    public string Note { get; set; }
}
