/*
 * Connects the cropper markup to the Crop script object. After the first render it calls Crop.init
 * with the size settings, the image source and a reference to this instance. The script reports a
 * chosen image through OnImageSelectedHandle, which forwards the data string to OnImageSelected.
 * OnImageDeletedHandle clears the image in script, initializes the cropper again, and then raises
 * OnImageDeleted.
 */
using DalleRio.Application.Client.Components.Mud;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace DalleRio.Application.Client.Components.Croppers;

public class CropperBase : MudComponentBase
{
    [Inject] private IJSRuntime JsRuntime { get; set; } = null!;

    [Parameter] 
    public string Id { get; set; } = null!;
    [Parameter] 
    public int Width { get; set; } = 700;
    [Parameter] 
    public int Height { get; set; } = 420;
    [Parameter] 
    public int CropSize { get; set; } = 270;
    [Parameter] 
    public double? AspectRatio { get; set; }
    [Parameter] 
    public string ImageSource { get; set; } = null!;
    [Parameter] 
    public EventCallback<string> OnImageSelected { get; set; }
    [Parameter] 
    public EventCallback OnImageDeleted { get; set; }
    
    
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        // Init runs only once the rendered elements exist. Later renders do not call it, so
        // parameter changes after that reach the script only through a delete.
        if (firstRender)
        {
            await LoadImage();
        }
    }

    private async Task LoadImage()
    {
        // The anonymous object is serialized with its property names. A new DotNetObjectReference
        // is created on every call.
        await JsRuntime.InvokeVoidAsync("Crop.init", new
        {
            Id, Width, Height, AspectRatio, CropSize, ImageSource
        }, DotNetObjectReference.Create(this));
    }

    [JSInvokable]
    public async Task OnImageSelectedHandle(string data)
    {
        await OnImageSelected.InvokeAsync(data);
    }
    
    [JSInvokable]
    public async Task OnImageDeletedHandle()
    {
        await JsRuntime.InvokeVoidAsync("Crop.delete", Id);
        // Re-initializing after the delete resets the script with the current parameters before
        // the parent is notified.
        await LoadImage();
        await OnImageDeleted.InvokeAsync();
    }
}
