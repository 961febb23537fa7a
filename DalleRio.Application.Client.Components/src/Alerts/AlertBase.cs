/*
 * Parameters that Alert renders. Dismissable starts as true, so the close button shows unless a
 * caller sets it to false.
 */
using Microsoft.AspNetCore.Components;

namespace DalleRio.Application.Client.Components.Alerts
{
    public class AlertBase : ComponentBase
    {
        [Parameter]
        public string Class { get; set; }

        [Parameter]
        public string Message { get; set; }

        [Parameter]
        public bool Dismissable { get; set; } = true;
    }
}
