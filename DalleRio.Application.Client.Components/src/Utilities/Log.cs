/*
 * Writes Message to the console once, on initialization, only when it passes the
 * IsNotNullOrWhiteSpace check.
 */
using Microsoft.AspNetCore.Components;

namespace DalleRio.Application.Client.Components.Utilities;

public class Log : ComponentBase
{
    [Parameter]
    public string Message { get; set; }
    
    protected override void OnInitialized()
    {
        if (Message.IsNotNullOrWhiteSpace())
        {
            Console.WriteLine(Message);
        }
    }
}
