/*
 * Backs an image upload dialog that holds the chosen image data in ImageSource. Selecting an image
 * replaces it, a confirmed delete prompt clears it, and submit closes the dialog with it as the
 * result. CropSize and AspectRatio are parameters that default to 500 and 1.
 */
using DalleRio.Application.Common.Options.BunnyCdnOptions;
using DalleRio.Application.Client.BunnyCDN;
using DalleRio.Application.Client.Components.Mud;
using DalleRio.Application.Client.Components.Modals;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using MudBlazor;

namespace DalleRio.Web.Components.Store.Setting;

public class ImageUploadFormBase : MudComponentBase
{
    [CascadingParameter] private MudDialogInstance MudDialog { get; set; } = null!;

    [Inject] protected BunnyCdnUrlsOptions BunnyCdnUrlsOptions { get; set; } = null!;

    [Parameter] public string? ImageSource { get; set; }
    [Parameter] public int CropSize { get; set; } = 500;
    [Parameter] public double AspectRatio { get; set; } = 1f;
    [Inject] public IJSRuntime JsRuntime { get; set; } = null!;

    /// <summary>
    /// A new paths object is built from the configured public base URL on each read.
    /// </summary>
    protected BunnyCDNPublicPaths BunnyCdnPublicPaths =>
        new(BunnyCdnUrlsOptions.PublicBaseUrl);

    protected void OnImageSelected(string data)
    {
        ImageSource = data;
        // This re-renders the component so the newly selected image shows.
        StateHasChanged();
    }

    protected async Task OnImageDeleted()
    {
        // Escape and backdrop clicks are turned off, so the prompt closes only through its own
        // answer.
        var options = new DialogOptions
        {
            MaxWidth = MaxWidth.Large,
            NoHeader = false,
            FullWidth = false,
            CloseButton = false,
            CloseOnEscapeKey = false,
            DisableBackdropClick = true
        };
        var parameters = new DialogParameters
        {
            { "Message", $"{L["DalleRio.Web.Components.Store.Setting.OnImageDeleted.AreYouSure"]}" }
        };
        var result = await DialogService.Show<YesNoPrompt>(L["DalleRio.Web.Components.Store.Setting.OnImageDeleted.DeletingResource"], parameters, options).Result;
        // A canceled prompt leaves the current image in place.
        if (result.Canceled is true) return;
        ImageSource = null;
        StateHasChanged();
    }

    public void HandleValidSubmit()
    {
        // ImageSource may be null here after a confirmed delete, and that null becomes the dialog
        // result.
        MudDialog.Close(ImageSource);
    }

    public void HandleClose()
    {
        MudDialog.Cancel();
    }
}
