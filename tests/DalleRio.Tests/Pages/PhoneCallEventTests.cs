/*
 * Checks that a SignalR message handed to the router reaches a handler on the event service
 * registered under the same routing key. The handler completes a TaskCompletionSource with the
 * message content, which the test awaits with a time limit. Answer returns null for every request.
 */
using DalleRio.Application.Events;
using DalleRio.Application.SignalR.Message;
using DalleRio.Application.SignalR.Router;
using DalleRio.Web.Domain.Models.Resources;
using Microsoft.Extensions.DependencyInjection;

namespace DalleRio.Tests.Pages;

public class PhoneCallEventTests : PagesContext
{
    /// <summary>
    /// A phone call the hub hands to the router reaches the event service's listeners under its routing key.
    /// </summary>
    [Fact]
    public async Task AHubPhoneCallMessageReachesTheEventService()
    {
        var received = new TaskCompletionSource<PhoneCall>();
        Services.GetRequiredService<IEventService>().AddEventHandler(Guid.NewGuid(), "phone-call.created", e =>
        {
            received.SetResult(e.GetContent<PhoneCall>());
            return Task.CompletedTask;
        });

        await Services.GetRequiredService<ISignalRRouter>().RouteAsync(new SignalRMessageBuilder()
            .WithRoutingKey("phone-call.created")
            .WithContent(new PhoneCall { StoreId = StoreId, PhoneNumber = "+31201234567" })
            .Build());

        // WaitAsync throws a TimeoutException after five seconds, so a message that never arrives
        // fails the test instead of hanging it.
        var phoneCall = await received.Task.WaitAsync(TimeSpan.FromSeconds(5));
        // Both fields are compared as one tuple in a single assertion.
        Assert.Equal(("+31201234567", StoreId), (phoneCall.PhoneNumber, phoneCall.StoreId));
    }

    protected override string Answer(HttpMethod method, string path, string body) => null;
}
