/*
 * Renders the button components with bUnit and checks when their click handlers run: a one-click
 * button is disabled until the task its handler returns completes, and the confirming buttons run
 * their handler only through the instance's Yes, closing a popover through JS interop.
 */
using Bunit;
using DalleRio.Application.Client.Components.Buttons;
using Microsoft.AspNetCore.Components.Web;

namespace DalleRio.Tests.ClientComponents;

public class ButtonTests : ClientComponentsContext
{
    [Fact]
    public async Task OneClickButton_IsDisabledWhileItsClickRuns()
    {
        var running = new TaskCompletionSource();
        int clicks = 0;
        var cut = Render<OneClickButton>(p => p
            .Add(b => b.HasTooltip, false)
            .Add(b => b.OnClick, () => { clicks++; return running.Task; })
            .AddChildContent("Pay"));

        // The click is started but not awaited, so the handler is still waiting on the unfinished
        // task when the disabled attribute is checked; completing the task lets the click finish
        // and the button re-enable.
        var click = cut.Find("button").ClickAsync(new MouseEventArgs());

        Assert.True(cut.Find("button").HasAttribute("disabled"));
        running.SetResult();
        await click;
        Assert.False(cut.Find("button").HasAttribute("disabled"));
        Assert.Equal(1, clicks);
    }

    [Fact]
    public async Task ConfirmButton_RunsItsClickOnlyWhenConfirmed()
    {
        int clicks = 0;
        var cut = Render<ConfirmButton>(p => p
            .Add(b => b.ConfirmMessage, "Add the order?")
            .Add(b => b.OnClick, () => clicks++)
            .AddChildContent("Add"));

        // Clicking the third rendered button by itself must leave the handler unrun.
        cut.FindAll("button")[2].Click();
        Assert.Equal(0, clicks);

        await cut.InvokeAsync(() => cut.Instance.Yes());
        Assert.Equal(1, clicks);
        // Checks that popoverClose was invoked exactly twice by the end of the click and the
        // confirmation.
        JSInterop.VerifyInvoke("popoverClose", 2);
    }

    [Fact]
    public async Task DeleteButton_ClosesItsOwnPopoverWhenConfirmed()
    {
        int clicks = 0;
        var cut = Render<DeleteButton>(p => p
            .Add(b => b.OnClick, () => clicks++)
            .AddChildContent("Delete"));

        await cut.InvokeAsync(() => cut.Instance.Yes());

        Assert.Equal(1, clicks);
        // The single popoverClose call must carry the rendered button's own id as its first
        // argument.
        Assert.Equal(cut.Find("button").Id, JSInterop.VerifyInvoke("popoverClose").Arguments[0]);
    }
}
