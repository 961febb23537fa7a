/*
 * Backs the add-table and add-accessory dialog: one form edits either kind of item, with the
 * title, the image categories and the chair controls following the model's runtime type and shape.
 * The chair count and round toggle rewrite the model directly, and Add returns the edited model as
 * the dialog result.
 */
using System.Diagnostics.CodeAnalysis;
using DalleRio.Application.Client.Components.Mud;
using DalleRio.Web.Client.Pages.Restaurants.Enums;
using DalleRio.Web.Client.Pages.Restaurants.Models;
using DalleRio.Web.Components;
using FluentValidation;
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace DalleRio.Web.Client.Pages.Restaurants.Forms;

[SuppressMessage("ReSharper", "NotAccessedField.Local")]
[SuppressMessage("ReSharper", "MemberCanBePrivate.Global")]
[SuppressMessage("ReSharper", "AutoPropertyCanBeMadeGetOnly.Global")]
public class ItemDialogBase : WebPageComponentBase
{
    [CascadingParameter]
    private MudDialogInstance MudDialog { get; set; } = null!;

    [Parameter]
    public ItemViewModel Model { get; set; } = new();

    [Parameter]
    public IEnumerable<ImageUrlCategoryViewModel>? AccessoryImages { get; set; }

    [Parameter]
    public IEnumerable<ImageUrlCategoryViewModel>? TableFlatImages { get; set; }

    [Parameter]
    public IEnumerable<ImageUrlCategoryViewModel>? TableRoundedImages { get; set; }

    protected string Title => Model is TableViewModel
                                  ? L["DalleRio.Web.Components.Restaurant.AddTable"]
                                  : L["DalleRio.Web.Components.Restaurant.AddAccessory"];

    protected IEnumerable<ImageUrlCategoryViewModel>? Categories
    {
        get {
            // Accessories always use accessory images; tables switch between the round and flat
            // sets with the shape.
            if (Model is AccessoryViewModel) return AccessoryImages;

            return IsRound
                       ? TableRoundedImages
                       : TableFlatImages;
        }
    }

    protected override void OnInitialized()
    {
        // An accessory without an image defaults to the first image of the "plants" category, else
        // the first image of the first category, else stays null.
        if (string.IsNullOrEmpty(Model.ImageUrl) && Model is AccessoryViewModel) {
            Model.ImageUrl = AccessoryImages?.FirstOrDefault(x => x.Name == "plants")?.Images.FirstOrDefault()?.Url ?? AccessoryImages?.FirstOrDefault()?.Images.FirstOrDefault()?.Url;
        }
    }

    protected void Add() => MudDialog.Close(DialogResult.Ok(Model));

    protected void Cancel() => MudDialog.Close(DialogResult.Cancel());

    protected int ChairCount
    {
        get => Model is TableViewModel viewModel
                   ? viewModel.Chairs.Count
                   : 0;
        // Setting the count rebuilds the whole chair list, dropping any edits to existing chairs;
        // zero or a negative value leaves it empty.
        set {
            if (Model is not TableViewModel viewModel) return;
            viewModel.Chairs.Clear();
            for (var i = 0; i < value; i++) {
                viewModel.Chairs.Add(new ChairViewModel
                {
                    Name = $"Chair {i + 1}",
                    Width = 20,
                    Height = 20,
                    Order = viewModel.Chairs.Count,
                    ImageUrl = "https://cdn.example/assets/chair.png",
                });
            }
        }
    }

    protected bool IsRound
    {
        get => Model.ItemType == ItemType.RoundTable;
        set {
            // The image is cleared because round and flat tables draw from different image sets,
            // so the old choice would not match the new shape.
            Model.ImageUrl = null;
            Model.ItemType = value
                                 ? ItemType.RoundTable
                                 : ItemType.Table;
        }
    }
}

/// <summary>
/// The rules the table and accessory form looks up for its model: an item needs a name.
/// </summary>
public class ItemViewModelValidator : AbstractValidator<ItemViewModel>
{
    public ItemViewModelValidator()
    {
        RuleFor(i => i.Name).NotEmpty();
    }
}
