/*
 * Renders the scheduled task list against a stubbed API that returns one task in the waiting
 * state. The test deletes that task through its row menu and the Yes prompt, then checks that
 * exactly one DELETE was sent, for that task's path. Answer serves the list for a GET on the list
 * path and records the path of every DELETE in _deleted.
 */
using Bunit;
using DalleRio.Web.Client.Pages.ScheduledTasks;

namespace DalleRio.Tests.Pages;

public class ScheduledTaskPagesTests : PagesContext
{
    private readonly Guid _taskId = Guid.NewGuid();
    private readonly List<string> _deleted = new();

    /// <summary>
    /// A listed task that hasn't run is deleted from its row's menu once the prompt is answered yes.
    /// </summary>
    [Fact]
    public void ATaskThatHasNotRunIsDeletedFromItsMenu()
    {
        var provider = RenderWithDialogs(builder =>
        {
            builder.OpenComponent<ScheduledTasks>(0);
            builder.CloseComponent();
        });
        // Waits until the list request has finished and the row has rendered, because only then
        // can the menu button be found.
        provider.WaitForAssertion(() => Assert.Contains("waiting", provider.Markup));

        provider.Find("td:last-child .mud-menu button").Click();
        // The popover opens asynchronously, so finding and clicking the Delete item is retried
        // inside WaitForAssertion; Last takes the final matching item among the open lists.
        provider.WaitForAssertion(() => provider.FindAll(".mud-popover-open .mud-list-item").Last(i => i.TextContent.Trim() == L["Delete"]).Click());
        Click(provider, L["Yes"]);

        // Assert.Single fails whether the delete was sent twice or never.
        provider.WaitForAssertion(() => Assert.Equal($"/api/scheduled-tasks/{_taskId}", Assert.Single(_deleted)));
    }

    protected override string Answer(HttpMethod method, string path, string body)
    {
        if (method == HttpMethod.Delete)
        {
            _deleted.Add(path);
        }
        return path == "/api/scheduled-tasks" && method == HttpMethod.Get
            ? $$"""[{"id":"{{_taskId}}","executeAfter":"2026-12-14T06:00:00Z","createdAt":"2026-12-13T06:00:00Z","executionResult":"waiting"}]"""
            : null;
    }
}
