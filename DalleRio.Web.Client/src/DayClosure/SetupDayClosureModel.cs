/*
 * Carries the day closure options, start date and daily cash start amount between the page and the
 * setup dialog, together with the callback that saves them and reports success.
 */
using DalleRio.Web.Domain.Enums;

namespace DalleRio.Web.Client.Pages.DayClosure
{
    public class SetupDayClosureModel
    {
        public DayClosureOptionTypes OrderCompletion { get; set; }
        
        public DayClosureOptionTypes ClockingOutEmployees { get; set; }
        
        public DayClosureOptionTypes UseCashStatement { get; set; }
        
        public DateTime? StartDate { get; set; }
        
        public decimal DailyCashStartAmount { get; set; }

        public Func<SetupDayClosureModel, Task<bool>> SetStoreConfigurationCallback { get; set; } = default!;
    }
}
