/*
 * Lists scheduled tasks on a MudBlazor page and lets the user edit or delete them.
 * GetScheduledTasksAsync fills ScheduledTasks from the web API with either all tasks or only
 * pending and recently run ones, depending on ShowAllTasks, and changing that flag reloads the
 * list. Edits go through the details dialog and then an API update; on success the list entry is
 * replaced. Deletes are refused for tasks that have run, need a yes/no confirmation, and reload
 * the list afterwards.
 */
using DalleRio.Application.Client.Components.Mud;
using DalleRio.Application.Client.Components.Modals;
using DalleRio.Application.Clients;
using DalleRio.Web.Clients;
using DalleRio.Web.Domain.Models.Resources;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using MudBlazor;
using System.Threading.Tasks;

namespace DalleRio.Web.Client.Pages.ScheduledTasks;

public class ScheduledTasksBase : DalleRio.Application.Client.Components.Mud.MudComponentBase
{
    private bool _showAllTasks;

    [Inject]
    protected IWebApiClient WebApiClient { get; set; } = default!;

    protected List<ScheduledTask>? ScheduledTasks { get; private set; }

    protected bool ShowAllTasks
    {
        get => _showAllTasks;
        set
        {
            if (_showAllTasks != value)
            {
                _showAllTasks = value;
                // The setter cannot await, so the reload runs without being awaited and handles
                // its own errors and re-render.
                _ = GetScheduledTasksAsync();
            }
        }
    }

    /// <summary>
    /// This sort key gives a task's 1-based position in the current list: it counts the items
    /// before the first one matching x and adds one, so the third item yields 2 + 1 = 3. It rescans
    /// the list on every call.
    /// </summary>
    public Func<ScheduledTask, object> SortByIndex => x => ScheduledTasks!.TakeWhile(p => p != x).Count() + 1;

    protected override async Task OnInitializedAsync()
    {
        await GetScheduledTasksAsync();
    }

    public async Task GetScheduledTasksAsync()
    {
        // Setting the flag and rendering before the request makes the loading indicator visible
        // while the call is awaited.
        IsLoading = true;
        await InvokeAsync(StateHasChanged);
        try
        {
            ApiClientResponse<IEnumerable<ScheduledTask>> response;

            if (ShowAllTasks)
            {
                response = await WebApiClient.ScheduledTasks.GetAsync();
            }
            else
            {
                // Keeps tasks that have not run, or that ran on or after midnight UTC fourteen
                // days ago: a task run 13 days ago passes and one run 15 days ago is dropped.
                response = await WebApiClient.ScheduledTasks.GetAsync(q => q.Where(x => !x.HasRun || x.ExecutedAt >= DateTime.UtcNow.Date.AddDays(-14)));
            }

            // A failed response leaves the previous list in place and shows no message.
            if (response.Success)
            {
                ScheduledTasks = response.Content!.ToList();
            }
        }
        catch (Exception ex)
        {
            ErrorHandler.ProcessError(ex);
        }

        // This sits after the catch, so loading is cleared even when an exception was handled.
        IsLoading = false;

        await InvokeAsync(StateHasChanged);
    }

    protected Func<ScheduledTask, bool> QuickFilter => x =>
    {
        // An empty or whitespace term shows every task. Otherwise a task matches when the text
        // form of its TaskType contains the term, ignoring case.
        if (string.IsNullOrWhiteSpace(SearchTerm))
        {
            return true;
        }

        if ($"{x.TaskType}".Contains(SearchTerm, StringComparison.InvariantCultureIgnoreCase))
        {
            return true;
        }

        return false;
    };

    protected async Task EditScheduledTask(ScheduledTask scheduledTask)
    {
        ScheduledTask updatedScheduledTask = await ShowScheduledTaskDetailDialog(scheduledTask);
        // Null means the dialog was cancelled, so no update is sent.
        if (updatedScheduledTask is null) return;

        try
        {
            IsLoading = true;
            var result = await WebApiClient.ScheduledTasks.UpdateAsync(updatedScheduledTask);
            if (result.Success)
            {
                // The entry is located by IndexOf of the original task. With the details dialog,
                // the returned object is that same instance, because its Save edits and returns
                // the task it was given.
                ScheduledTasks![ScheduledTasks!.IndexOf(scheduledTask)] = updatedScheduledTask;
                ErrorHandler.Success(L["DalleRio.Web.Client.Pages.ScheduledTasks.UpdateSuccessMessage"]);
            }
            else
            {
                ErrorHandler.ProcessError(L["DalleRio.Web.Client.Pages.ScheduledTasks.UpdateFailMessage"]);
            }

        }

        catch (Exception ex)
        {
            ErrorHandler.ProcessError(ex, L["DalleRio.Web.Client.Pages.ScheduledTasks.UpdateFailMessage"]);
        }

        finally
        {
            IsLoading = false;
        }
    }

    /// <summary>
    /// Opens the details dialog for the given task and returns the task from the dialog's Ok
    /// result, or null when the dialog is cancelled or closed.
    /// </summary>
    public async Task<ScheduledTask> ShowScheduledTaskDetailDialog(ScheduledTask scheduledTask)
    {
        var options = new DialogOptions()
        {
            NoHeader = false,
            CloseButton = true,
            CloseOnEscapeKey = true,
            DisableBackdropClick = false,
            MaxWidth = MaxWidth.Small
        };

        var parameters = new DialogParameters
        {
            { nameof(ScheduledTaskDetailsBase.ScheduledTask), scheduledTask }
        };

        var dialog = DialogService.Show<DalleRio.Web.Client.Pages.ScheduledTasks.ScheduledTaskDetails>(string.Empty, parameters, options);
        var result = await dialog.Result;

        if (!result.Canceled)
        {
            return (ScheduledTask)result.Data;
        }

        return null;
    }

    public async Task HandleDeleteDialog(ScheduledTask scheduledTask)
    {

        // Tasks that have already run are never deleted; a warning is shown instead of the
        // confirmation prompt.
        if (scheduledTask.HasRun)
        {
            Snackbar.Add(L["DalleRio.Web.Client.Pages.ScheduledTasks.CanNotDeleteMessage"], Severity.Warning);
            return;
        }

        try
        {
            // The prompt can be dismissed only through its buttons: it has no close button, and
            // Escape and backdrop clicks are disabled.
            var messageOptions = new DialogOptions()
            {
                CloseButton = false,
                CloseOnEscapeKey = false,
                DisableBackdropClick = true
            };

            var messageParameters = new DialogParameters
            {
                { nameof(YesNoPrompt.Message), L["DalleRio.Web.Client.Pages.ScheduledTasks.DeleteConfirmMessage"].Value }
            };

            var deleteDialog = DialogService.Show<YesNoPrompt>(L["DalleRio.Web.Client.Pages.ScheduledTasks.DeleteConfirmTitle"], messageParameters, messageOptions);
            var deleteDialogResult = await deleteDialog.Result;

            if (deleteDialogResult.Canceled)
            {
                return;
            }

            var result = await WebApiClient.ScheduledTasks.DeleteAsync(scheduledTask.Id);
            if (result.Success)
            {
                Snackbar.Add(L["DalleRio.Web.Client.Pages.ScheduledTasks.DeleteSuccessMessage"], Severity.Success);
                // The list is reloaded from the server rather than edited locally. A failed delete
                // shows no message.
                await GetScheduledTasksAsync();
            }
        }
        catch (Exception ex)
        {
            ErrorHandler.ProcessError(ex);
        }
    }

    /// <summary>
    /// This starts empty, so QuickFilter passes every task until the user types a term.
    /// </summary>
    protected string SearchTerm { get; set; } = string.Empty;
}
