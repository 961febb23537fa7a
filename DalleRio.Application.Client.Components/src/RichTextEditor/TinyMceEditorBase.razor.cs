/*
 * Links a textarea to a script-side rich text editor through JS interop. After the first render it
 * calls initTinyMce with the element id, a .NET object reference and the starting Content; the
 * script then calls UpdateContent, which stores the text and raises ContentChanged.
 * SetEditorContent pushes text the other way, and DisposeAsync tears the editor down.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using System;
using System.Threading.Tasks;

namespace DalleRio.Application.Client.Components.RichTextEditor
{
    public class TinyMceEditorBase : ComponentBase, IAsyncDisposable
    {
        [Inject] private IJSRuntime JsRuntime { get; set; }

        private DotNetObjectReference<TinyMceEditorBase> ObjRef { get; set; }

        [Parameter]
        public string Content { get; set; }

        /// <summary>
        /// A new GUID for each instance keeps element ids distinct when several editors sit on one
        /// page.
        /// </summary>
        protected readonly string EditorId = "tinymce_" + Guid.NewGuid().ToString();

        [Parameter]
        public EventCallback<string> ContentChanged { get; set; }

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            // Only on the first render: the textarea must already be in the DOM before the script
            // attaches, and later renders would otherwise set the editor up again.
            if (firstRender)
            {
                ObjRef = DotNetObjectReference.Create(this);
                await JsRuntime.InvokeVoidAsync(
                    "initTinyMce", EditorId, ObjRef, Content);
            }
        }

        public async Task SetEditorContent(string content)
        {
            Content = content;
            await JsRuntime.InvokeVoidAsync(
                "setTinyMceContent", EditorId, Content);
        }

        [JSInvokable]
        public async Task UpdateContent(string content)
        {
            Content = content;
            await ContentChanged.InvokeAsync(Content);
        }

        protected async Task OnInputChanged(ChangeEventArgs e)
        {
            await ContentChanged.InvokeAsync(Content);
        }

        /// <summary>
        /// The reference is released before the editor is destroyed. The class implements
        /// IAsyncDisposable, so the framework calls this when the component is removed.
        /// </summary>
        public async ValueTask DisposeAsync()
        {
            ObjRef?.Dispose();
            await JsRuntime.InvokeVoidAsync("destroyTinyMce", EditorId);
        }
    }
}
