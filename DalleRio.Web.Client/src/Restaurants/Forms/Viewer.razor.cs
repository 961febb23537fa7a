/*
 * Serves /restaurant/viewer inside RestaurantLayout. It first emits a raw style block, then a
 * MudGrid with a Toolbox on the left and an ItemList on the right. None of the CSS classes in the
 * style block are set in this render tree, so those rules only affect elements that carry the
 * classes.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;
using DalleRio.Web.Client.Shared;

namespace DalleRio.Web.Client.Pages.Restaurants.Forms;

[Route("/restaurant/viewer"), Layout(typeof(RestaurantLayout))]
public class Viewer : ViewerBase
{
    /// <summary>
    /// Inside .restaurant-toolbox, table headers are hidden and cell borders removed. The floor
    /// container fills the content height minus 24px. The floor is positioned relative so that
    /// items, and chairs within items, can be placed absolutely against it. The item selector is
    /// marked with a red dashed border and a red glow.
    /// </summary>
    private const string Styles =
        "<style>\n" +
        "    .restaurant-toolbox .mud-table-head {\n" +
        "        display: none !important;\n" +
        "    }\n\n" +
        "    .restaurant-toolbox .mud-table-cell {\n" +
        "        border: none !important;\n" +
        "    }\n\n" +
        "    .floor-container {\n" +
        "        height: calc(var(--mud-content-height) - 24px);\n" +
        "    }\n\n" +
        "    .floor {\n" +
        "        position: relative;\n" +
        "    }\n\n" +
        "        .floor .item {\n" +
        "            position: absolute;\n" +
        "            border: 2px solid transparent;\n" +
        "        }\n\n" +
        "            .floor .item p {\n" +
        "                margin: 0;\n" +
        "                width: 100%;\n" +
        "                height: 100%;\n" +
        "                text-align: center;\n" +
        "                align-content: center;\n" +
        "            }\n\n" +
        "            .floor .item .chair {\n" +
        "                position: absolute;\n" +
        "            }\n\n" +
        "                .floor .item .chair p {\n" +
        "                    margin: 0;\n" +
        "                    width: 100%;\n" +
        "                    height: 100%;\n" +
        "                    text-align: center;\n" +
        "                    align-content: center;\n" +
        "                    font-size: 10px;\n" +
        "                    font-weight: bold;\n" +
        "                }\n\n" +
        "        .floor .item-selector {\n" +
        "            position: absolute;\n" +
        "            border: 2px dashed red !important;\n" +
        "            box-shadow: red 0 0 10px;\n" +
        "        }\n" +
        "</style>\n\n";

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // The style block is emitted first, as raw markup, so it sits ahead of the grid in the
        // output.
        builder.AddMarkupContent(0, Styles);
        // Sequence numbers run 0 to 11 across the nested fragments and are fixed literals, as the
        // renderer's diffing requires.
        builder.OpenComponent<MudGrid>(1);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(grid =>
        {
            grid.OpenComponent<MudItem>(3);
            // MudBlazor's grid has 12 columns, so 3 plus 9 fills one row. Only xs is set, so the
            // split is the same at every screen width.
            grid.AddAttribute(4, "xs", 3);
            grid.AddAttribute(5, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<Toolbox>(6);
                item.CloseComponent();
            }));
            grid.CloseComponent();
            // Only whitespace is added between the two grid items.
            grid.AddMarkupContent(7, "\n    ");
            grid.OpenComponent<MudItem>(8);
            grid.AddAttribute(9, "xs", 9);
            grid.AddAttribute(10, "ChildContent", (RenderFragment)(item =>
            {
                // The ItemList takes the wider 9-column area, and like the Toolbox it receives no
                // parameters here.
                item.OpenComponent<ItemList>(11);
                item.CloseComponent();
            }));
            grid.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
