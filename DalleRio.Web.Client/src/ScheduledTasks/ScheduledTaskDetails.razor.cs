/*
 * Dialog for editing a scheduled task's run time: parameters split ExecuteAfter into a date and a
 * time of day for separate pickers, Save adds them back onto the same task object and returns it
 * as the dialog result, and Cancel closes with no result.
 */
using DalleRio.Web.Domain.Models.Resources;
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace DalleRio.Web.Client.Pages.ScheduledTasks;

public class ScheduledTaskDetailsBase : WebPageComponentBase
{
    [CascadingParameter]
    MudDialogInstance MudDialog { get; set; }

    [Parameter]
    public ScheduledTask ScheduledTask { get; set; }

    protected DateTime? ExecuteAfterDate { get; set; }

    protected TimeSpan? ExecuteAfterTime { get; set; }

    /// <summary>
    /// This runs on every parameter update, so any unsaved picker values are reset to the task's
    /// stored ExecuteAfter.
    /// </summary>
    protected override void OnParametersSet()
    {
        ExecuteAfterDate = ScheduledTask.ExecuteAfter.Date;
        ExecuteAfterTime = ScheduledTask.ExecuteAfter.TimeOfDay;
    }

    protected void Cancel()
    {
        MudDialog.Cancel();
    }

    protected void Save()
    {
        ScheduledTask.ExecuteAfter = ExecuteAfterDate!.Value.Add(ExecuteAfterTime!.Value);
        MudDialog.Close(DialogResult.Ok(ScheduledTask));
    }

}
