/*
 * Builds the markup for an image cropper as a MudGrid carrying Id. Inside it, a frame holds three
 * parts. The drop area has a file input, a hint text, a display area, and upload and delete icon
 * buttons. The slider area has zoom-out and zoom-in buttons around a range input. The third part
 * is a hidden result image. Only the delete button has a .NET handler. The file input, upload
 * button, slider and zoom buttons render with class names and no handlers. Sizes come from
 * CropperBase's Width and Height.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;

namespace DalleRio.Application.Client.Components.Croppers;

public class Cropper : CropperBase
{
    /// <summary>
    /// Raw SVG path markup passed as the Icon parameter of MudIconButton, which renders icon
    /// strings as SVG content.
    /// </summary>
    private const string UploadIconPath =
        "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M9 16h6v-6h4l-7-7-7 7h4zm-4 2h14v2H5z\"/>";

    private const string DeleteIconPath =
        "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M6 19c0 1.1.9 2 2 2h8c1.1 0 2-.9 2-2V7H6v12zM19 4h-3.5l-1-1h-5l-1 1H5v2h14V4z\"/>";

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // The grid carries Id, the same value CropperBase sends to Crop.init.
        builder.OpenComponent<MudGrid>(0);
        builder.AddAttribute(1, "id", Id);
        builder.AddAttribute(2, "Class", "mb-1");
        // Casting each render method to RenderFragment lets nested methods fill the child content
        // of each MudBlazor component.
        builder.AddAttribute(3, "ChildContent", (RenderFragment)RenderFrame);
        builder.CloseComponent();
    }

    private void RenderFrame(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudPaper>(0);
        builder.AddAttribute(1, "Class", "dallerio-cropper");
        // Adds 4 pixels to the configured width; the default 700 gives "704px".
        builder.AddAttribute(2, "Width", $"{Width + 4}px");
        builder.AddAttribute(3, "Elevation", 0);
        builder.AddAttribute(4, "ChildContent", (RenderFragment)RenderFrameContent);
        builder.CloseComponent();
    }

    private void RenderFrameContent(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudPaper>(0);
        builder.AddAttribute(1, "Class", "drop-area");
        // Adds 10 pixels to the configured height; the default 420 gives "430px".
        builder.AddAttribute(2, "Height", $"{Height + 10}px");
        builder.AddAttribute(3, "Elevation", 0);
        builder.AddAttribute(4, "ChildContent", (RenderFragment)RenderDropArea);
        builder.CloseComponent();
        // Sequence numbers are fixed constants per position so the renderer can diff frames
        // between renders; they must stay unique and in order within each method.
        builder.AddMarkupContent(5, "\n        ");

        builder.OpenComponent<MudPaper>(6);
        builder.AddAttribute(7, "Class", "slider-area pt-3");
        builder.AddAttribute(8, "Elevation", 0);
        builder.AddAttribute(9, "ChildContent", (RenderFragment)RenderSliderArea);
        builder.CloseComponent();
        builder.AddMarkupContent(10, "\n        ");

        builder.OpenComponent<MudImage>(11);
        // d-none hides the result image when it is first rendered.
        builder.AddAttribute(12, "Class", "result-image d-none");
        builder.CloseComponent();
    }

    private void RenderDropArea(RenderTreeBuilder builder)
    {
        // Emitted as raw markup, so the input has no Blazor binding. The accept attribute limits
        // the file picker to image types.
        builder.AddMarkupContent(0, "<input class=\"drop-file\" type=\"file\" accept=\"image/*\">\n            ");

        builder.OpenComponent<MudPaper>(1);
        builder.AddAttribute(2, "Class", "drop-info");
        builder.AddAttribute(3, "Elevation", 0);
        builder.AddAttribute(4, "ChildContent", (RenderFragment)(info =>
        {
            info.AddMarkupContent(0, "\n                Drop image to upload ");
            info.AddMarkupContent(1, "<span>or CLICK</span>");
        }));
        builder.CloseComponent();
        builder.AddMarkupContent(5, "\n            ");

        builder.OpenComponent<MudPaper>(6);
        builder.AddAttribute(7, "Class", "display-area");
        builder.AddAttribute(8, "Elevation", 0);
        builder.CloseComponent();
        builder.AddMarkupContent(9, "\n            ");

        builder.OpenComponent<MudIconButton>(10);
        builder.AddAttribute(11, "Icon", UploadIconPath);
        builder.AddAttribute(12, "Color", Color.Success);
        builder.AddAttribute(13, "Class", "file-upload");
        builder.AddAttribute(14, "aria-label", "Image Upload");
        builder.AddAttribute(15, "Title", "Image Upload");
        builder.AddAttribute(16, "Size", Size.Medium);
        builder.CloseComponent();
        builder.AddMarkupContent(17, "\n            ");

        builder.OpenComponent<MudIconButton>(18);
        builder.AddAttribute(19, "Icon", DeleteIconPath);
        builder.AddAttribute(20, "Color", Color.Error);
        builder.AddAttribute(21, "Class", "delete");
        builder.AddAttribute(22, "aria-label", "Delete");
        builder.AddAttribute(23, "Title", "Delete");
        builder.AddAttribute(24, "Size", Size.Medium);
        // Creating the callback with this as receiver makes the component re-render after
        // OnImageDeletedHandle completes. The handler ignores the mouse event arguments.
        builder.AddAttribute(25, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnImageDeletedHandle));
        builder.CloseComponent();
    }

    private void RenderSliderArea(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudIconButton>(0);
        builder.AddAttribute(1, "Icon", Icon.Minus.Solid);
        builder.AddAttribute(2, "Class", "slider-zoom-out mr-3");
        builder.CloseComponent();
        builder.AddMarkupContent(3, "\n            ");

        builder.OpenElement(4, "input");
        builder.AddAttribute(5, "class", "slider");
        builder.AddAttribute(6, "type", "range");
        // The range runs from -100 to 100 and starts at 0, centered between the zoom-out and
        // zoom-in buttons.
        builder.AddAttribute(7, "min", "-100");
        builder.AddAttribute(8, "max", "100");
        builder.AddAttribute(9, "value", "0");
        // Uses integer division, so the default width 700 gives 350px and 701 also gives 350px.
        builder.AddAttribute(10, "style", $"width:{Width / 2}px;");
        builder.CloseElement();
        builder.AddMarkupContent(11, "\n            ");

        builder.OpenComponent<MudIconButton>(12);
        builder.AddAttribute(13, "Icon", Icon.Plus.Solid);
        builder.AddAttribute(14, "Class", "slider-zoom-in ml-3");
        builder.CloseComponent();
    }
}
