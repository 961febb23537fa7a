/*
 * Renders the bare textarea that the base class passes by EditorId to the initTinyMce script call;
 * its oninput event goes to OnInputChanged.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace DalleRio.Application.Client.Components.RichTextEditor
{
    public class TinyMceEditor : TinyMceEditorBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "textarea");
            builder.AddAttribute(1, "id", EditorId);
            builder.AddAttribute(2, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, OnInputChanged));
            builder.CloseElement();
        }
    }
}
