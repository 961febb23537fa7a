/*
 * Declares the switch parameters. OnOffBase carries Value as a string that goes straight into
 * markup, while OnOffEditFormBase pairs a bool Value with ValueChanged, the pair Blazor's
 * @bind-Value looks for.
 */
using Microsoft.AspNetCore.Components;

namespace DalleRio.Application.Client.Components.OnOffSwitch
{
    public class OnOffBase:ComponentBase
    {
        [Parameter]
        public string Id { get; set; }

        [Parameter]
        public string Img { get; set; }

        [Parameter]
        public bool ImgStatus { get; set; }

        [Parameter]
        public string Text { get; set; }

        [Parameter]
        public string Name { get; set; }

        [Parameter]
        public string Value { get; set; }

    }

    /// <summary>
    /// OnOffEditFormBase
    /// </summary>
    public class OnOffEditFormBase : ComponentBase
    {
        [Parameter]
        public string Id { get; set; }

        [Parameter]
        public string Img { get; set; }

        [Parameter]
        public bool ImgStatus { get; set; }

        [Parameter]
        public string Text { get; set; }

        [Parameter]
        public string Name { get; set; }

        [Parameter]
        public bool Value { get; set; }

        [Parameter]
        public EventCallback<bool> ValueChanged { get; set; }
    }
}
