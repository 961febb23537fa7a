/*
 * Renders one floor item, a table or an accessory, by building inline CSS strings for its
 * position, shape, colours, chairs and selection outline. Chairs are placed around round tables on
 * a circle and along rectangular tables in pairs, one above and one below. In design mode the
 * keyboard moves or removes the item through the shared designer service; outside design mode a
 * table's status sets its colours, and clicking a table (unless in viewer mode) opens a status
 * dialog for it. Every instance re-renders on the service's OnChange event.
 */
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using DalleRio.Application.Client.Components.Mud;
using DalleRio.Application.Client.Extensions;
using DalleRio.Web.Client.Pages.Restaurants.Enums;
using DalleRio.Web.Client.Pages.Restaurants.Models;
using DalleRio.Web.Client.Pages.Restaurants.Services;
using DalleRio.Web.Components;
using DalleRio.Web.Domain.Enums;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using MudComponentBase = DalleRio.Application.Client.Components.Mud.MudComponentBase;

namespace DalleRio.Web.Client.Pages.Restaurants.Forms;

[SuppressMessage("ReSharper", "NotAccessedField.Local")]
[SuppressMessage("ReSharper", "MemberCanBePrivate.Global")]
[SuppressMessage("ReSharper", "AutoPropertyCanBeMadeGetOnly.Global")]
public class ItemBase : MudComponentBase
{
    [Inject]
    protected IRestaurantDesignerService Service { get; set; } = null!;

    [Parameter]
    public required ItemViewModel ItemModel { get; set; }

    [Parameter]
    public bool CanDesign { get; set; }

    [Parameter]
    public bool IsViewer { get; set; }

    protected override void OnInitialized()
    {
        // Each rendered item subscribes on its own, so one service change re-renders all items on
        // the floor.
        Service.OnChange += OnServiceChange;
    }

    private void OnServiceChange() => InvokeAsync(StateHasChanged);

    public override void Dispose()
    {
        Service.OnChange -= OnServiceChange;
        base.Dispose();
    }

    protected void OnKeyDown(KeyboardEventArgs e)
    {
        // ArrowUp maps to IncreaseY, ArrowDown to DecreaseY, ArrowLeft to IncreaseX and ArrowRight
        // to DecreaseX; any other key does nothing.
        switch (e.Key) {
            case "ArrowUp":
                Service.IncreaseY();
                break;
            case "ArrowDown":
                Service.DecreaseY();
                break;
            case "ArrowLeft":
                Service.IncreaseX();
                break;
            case "ArrowRight":
                Service.DecreaseX();
                break;
            case "Delete":
                Service.RemoveItem();
                break;
        }
    }

    protected string ItemStyle(ItemViewModel item)
    {
        var style = $"left:{item.X}px; top:{item.Y}px; transform: rotate({item.Rotate}deg);";

        // A border radius equal to the longer side rounds the item fully, e.g. 80x60 gives
        // border-radius:80px.
        if (item.ItemType == ItemType.RoundTable) {
            var l = item.Width >= item.Height
                ? item.Width
                : item.Height;
            style += $"border-radius:{l}px;";
        }

        return style;
    }

    protected string ItemElementStyle(ItemViewModel item)
    {
        var style = string.Empty;
        if (item.ItemType is ItemType.Table) {
            if (ItemModel is TableViewModel { Chairs.Count: > 0 } table) {
                // Widens the table to fit its chairs, which sit in pairs: four chairs 20 wide give
                // (4 × 24) / 2 + 4 = 52px, and min-width keeps the table's own width if that is
                // larger.
                var width = table.Chairs.Sum(c => c.Width + 4) / 2 + 4;
                style += $"min-width:{item.Width}px; width:{width}px; height:{item.Height}px;";
            }
            else {
                style += $"width:{item.Width}px; height:{item.Height}px;";
            }
        }
        else {
            // Non-table items and round tables are drawn as a square of the longer side with full
            // rounding, so 80x60 becomes an 80px circle.
            var value = item.Width >= item.Height
                ? item.Width
                : item.Height;
            style += $"width:{value}px; height:{value}px; border-radius:{value}px;";
            if (ItemModel is TableViewModel { Chairs.Count: > 0, ItemType: ItemType.RoundTable }) {
                style += "margin: 10px;";
            }
        }

        if (item.BorderColor.IsNotNullOrWhiteSpace()) {
            style += $"border:2px solid {item.BorderColor};";
        }

        // Colours are added after the border so an image item can still override border and
        // background below.
        style += GetItemBackgroundColor(item);

        if (item.ImageUrl.IsNotNullOrWhiteSpace()) {
            // Within one inline style the later declaration wins, so an image removes the border
            // and background colour set above and switches to outlined white text for readability.
            style += $"""

                      border: none;
                      background-color: transparent;

                      background-image:url({item.ImageUrl});
                      background-repeat:no-repeat;
                      background-size:100% 100%;

                      color: white;
                      font-weight: bold;
                      text-shadow: -1px -1px 0 #000, 1px -1px 0 #000, -1px 1px 0 #000, 1px 1px 0 #000;
                      """;
        }

        return style;
    }

    private string GetItemBackgroundColor(ItemViewModel item)
    {
        // Status colours apply only outside design mode and only when the component's table has a
        // status; otherwise, or for an unlisted status, the item's own background colour is used,
        // or nothing if it has none.
        if (!CanDesign) {
            if (ItemModel is TableViewModel viewModel) {
                if (viewModel.Status is {} status) {
                    // Each known status maps to a fixed pair of background and text colours.
                    return status switch
                    {
                        RestaurantTableStatusTypes.None => "background-color:#F5F5F5; color:#696969",
                        RestaurantTableStatusTypes.Occupied => "background-color:#81D4FA; color:#0277BD",
                        RestaurantTableStatusTypes.Reserved => "background-color:#A5D6A7; color:#2E7D32",
                        RestaurantTableStatusTypes.NeedsAttention => "background-color:#FFCC80; color:#E65100",
                        RestaurantTableStatusTypes.CheckAsked => "background-color:#FFF59D; color:#FBC02D",
                        RestaurantTableStatusTypes.Dirty => "background-color:#FFAB91; color:#C62828",
                        RestaurantTableStatusTypes.NotUsable => "background-color:#B0BEC5; color:#37474F",
                        _ => item.BackgroundColor.IsNotNullOrWhiteSpace() ? $"background-color:{item.BackgroundColor};" : string.Empty,
                    };
                }
            }
        }

        return item.BackgroundColor.IsNotNullOrWhiteSpace() ? $"background-color:{item.BackgroundColor};" : string.Empty;
    }

    protected string ChairStyle(TableViewModel table, ChairViewModel chair)
    {
        var style = $"width:{chair.Width}px; height:{chair.Height}px;";
        if (chair.BackgroundColor.IsNotNullOrWhiteSpace()) style += $"background-color:{chair.BackgroundColor};";
        if (chair.ImageUrl.IsNotNullOrWhiteSpace())
            style += $"""
                      background-image:url({chair.ImageUrl});
                      background-repeat:no-repeat;
                      background-size:contain;
                      """;

        var (left, top, rotate) = CalculatePosition(table, chair);
        // Invariant culture keeps a dot as the decimal separator, which CSS needs whatever the
        // user's locale is.
        style += $"top:{top.ToString(CultureInfo.InvariantCulture)}px;";
        style += $"left:{left.ToString(CultureInfo.InvariantCulture)}px;";

        // Round-table chair coordinates are centre points, so translate(-50%, -50%) centres the
        // chair on them before rotating.
        style += table.ItemType == ItemType.RoundTable
                     ? $"transform:translate(-50%, -50%) rotate({rotate.ToString(CultureInfo.InvariantCulture)}deg);"
                     : $"transform:rotate({rotate.ToString(CultureInfo.InvariantCulture)}deg);";

        return style;
    }

    private static (double x, double y, double r) CalculatePosition(TableViewModel table, ChairViewModel chair)
    {
        // Расчет радиуса для распределения стульев по кругу
        if (table.ItemType == ItemType.RoundTable) {
            var gap = 20;
            // E.g. a round table 80x60 gives 80 + 20 = 100, used below as the diameter of the
            // chair circle.
            var radius = (table.Width >= table.Height
                             ? table.Width
                             : table.Height) + gap;

            var angle = 2 * Math.PI / table.Chairs.Count * chair.Order; // Угол для каждого стула
            // With 4 chairs, chair Order 1 has angle π/2, giving x = 50 + 50·cos(π/2) = 50, y = 50
            // + 50 = 100 and rotation (90 + 90) % 360 = 180.
            var x = (radius / 2.0) + ((radius / 2.0) * Math.Cos(angle));
            var y = (radius / 2.0) + ((radius / 2.0) * Math.Sin(angle));
            var r = ((angle * 180 / Math.PI) + 90) % 360;

            return (x, y, r);
        }

        // Integer division pairs chairs by Order: 0 and 1 share column 0, 2 and 3 column 1; for
        // 20px chairs, Order 3 gets left = 20 + 4 + 4 = 28.
        var count = chair.Order / 2;
        var left = (count * chair.Width) + (count * 4) + 4;
        // Even orders sit 20px above the table facing up; odd orders sit at the table's bottom
        // edge, turned 180 degrees.
        var top = chair.Order % 2 == 0 ? -20 : table.Height;
        var rotate = chair.Order % 2 == 0 ? 0 : 180;

        return (left, top, rotate);
    }

    protected string ItemSelectorStyle(ItemViewModel item)
    {
        if (item is TableViewModel { Chairs.Count: > 0 } viewModel) {
            // A round table with chairs gets an outline 50px larger than its longer side, offset
            // 15px: 80x60 gives a 130px circle.
            if (item.ItemType == ItemType.RoundTable) {
                var l = (item.Width >= item.Height
                            ? item.Width
                            : item.Height) + 50;

                return $"top:-15px; left:-15px; width:{l}px; height:{l}px; border-radius:{l}px;";
            }

            // For 4 chairs 20 wide and 20 high on a 100x60 table, the outline is max(48, 100) + 10
            // = 110px wide and 60 + 40 = 100px high, covering both chair rows.
            var totalWidth = viewModel.Chairs.Sum(c => c.Width + 4) / 2;
            var totalHeight = viewModel.Chairs.Max(c => c.Height);

            return $"""
                    top:-20px; left:-2px;
                    width:{(totalWidth > item.Width ? totalWidth : item.Width) + 10}px;
                    height:{item.Height + (totalHeight * 2)}px;
                    """;
        }

        if (item.ItemType == ItemType.RoundTable) {
            var l = (item.Width >= item.Height
                        ? item.Width
                        : item.Height) + 4;

            return $"top:-2px; left:-2px; width:{l}px; height:{l}px; border-radius:{l}px;";
        }

        // Without chairs the outline is 2px larger on every side than the item itself.
        return $"top:-2px; left:-2px; width:{item.Width + 4}px; height:{item.Height + 4}px;";
    }

    protected async Task OpenTableSelectedDialog()
    {
        if (IsViewer) return;
        // Only tables open the status dialog; viewers and accessories are ignored.
        if (ItemModel is not TableViewModel) return;

        var options = new DialogOptions
        {
            CloseButton = true,
            CloseOnEscapeKey = true,
            DisableBackdropClick = false,
            MaxWidth = MaxWidth.Large,
        };

        var parameters = new DialogParameters
        {
            { nameof(TableSelectedDialog.FloorId), Service.SelectedFloor!.Id },
            { nameof(TableSelectedDialog.TableId), ItemModel.Id },
        };

        var title = Service.SelectedFloor.Name + " - " + ItemModel.Name;

        var dialog = await DialogService.ShowAsync<TableSelectedDialog>(title, parameters, options);
        // Awaiting the result keeps this handler running until the dialog closes.
        await dialog.Result;
    }
}
