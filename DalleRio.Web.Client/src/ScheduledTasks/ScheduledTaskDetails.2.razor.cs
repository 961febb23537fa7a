namespace DalleRio.Web.Client.Pages.ScheduledTasks;

public partial class ScheduledTaskDetails : ScheduledTaskDetailsBase
{
}
