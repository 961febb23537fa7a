/*
 * Backs the add-floor dialog: it edits a floor model, offers floor images to pick from, and
 * previews the floor's size, colour and image as an inline style. Closing with Add returns the
 * edited model as the dialog result, and Cancel returns a cancelled result.
 */
using DalleRio.Application.Client.Components.Mud;
using DalleRio.Application.Client.Extensions;
using DalleRio.Web.Client.Pages.Restaurants.Models;
using DalleRio.Web.Components;
using FluentValidation;
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace DalleRio.Web.Client.Pages.Restaurants.Forms;

public class FloorDialogBase : WebPageComponentBase
{
    [CascadingParameter]
    private MudDialogInstance MudDialog { get; set; } = null!;

    [Parameter]
    public FloorViewModel Model { get; set; } = new();

    [Parameter]
    public IEnumerable<ImageUrlCategoryViewModel>? FloorImages { get; set; }

    /// <summary>
    /// The caller receives the same model instance the form edited, not a copy made here.
    /// </summary>
    protected void Add() => MudDialog.Close(DialogResult.Ok(Model));

    protected void Cancel() => MudDialog.Close(DialogResult.Cancel());

    protected string GetStyle()
    {
        // A fixed-size floor fills its container; otherwise the stored pixel size is used, so
        // Width 800 gives "width:800px".
        var width = Model.IsFixedSize ? "100%" : $"{Model.Width}px";
        var height = Model.IsFixedSize ? "100%" : $"{Model.Height}px";

        var style = $"width:{width}; height:{height};";
        if (Model.BackgroundColor.IsNotNullOrWhiteSpace()) style += $"background-color:{Model.BackgroundColor};";
        // Stretching the image to 100% on both axes makes it cover the preview at any size,
        // ignoring its aspect ratio.
        if (Model.ImageUrl.IsNotNullOrWhiteSpace()) style += $"background-image:url({Model.ImageUrl}); background-size:100% 100%;";

        return style;
    }
}

/// <summary>
/// The rules the add-floor form looks up for its model: a floor needs a name.
/// </summary>
public class FloorViewModelValidator : AbstractValidator<FloorViewModel>
{
    public FloorViewModelValidator()
    {
        RuleFor(i => i.Name).NotEmpty();
    }
}
