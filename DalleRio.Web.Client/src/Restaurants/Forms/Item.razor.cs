/*
 * Renders one floor-plan item as a styled div, with CanDesign choosing between two modes. In
 * design mode the item reports to Service: drag start selects it with the grab offset, drag end
 * moves it, a click selects it at zero offset, and keys go to OnKeyDown. The selected item also
 * gets a selector overlay. Otherwise a click opens the table dialog and the item cannot be moved.
 * A table draws its name and a numbered box for each chair; any other item draws one styled div.
 */
using DalleRio.Web.Client.Pages.Restaurants.Models;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace DalleRio.Web.Client.Pages.Restaurants.Forms;

public class Item : ItemBase
{
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        if (CanDesign)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "draggable", "true");
            // tabindex 0 makes the div focusable, which it needs in order to receive onkeydown.
            builder.AddAttribute(2, "tabindex", "0");
            builder.AddAttribute(3, "class", "item");
            builder.AddAttribute(4, "style", ItemStyle(ItemModel));
            // OffsetX/OffsetY are the pointer position inside the item when the drag starts,
            // passed along with the item being selected.
            builder.AddAttribute(5, "ondragstart", EventCallback.Factory.Create<DragEventArgs>(this, e => Service.SelectItem(ItemModel, e.OffsetX, e.OffsetY)));
            builder.AddAttribute(6, "ondragend", EventCallback.Factory.Create<DragEventArgs>(this, e => Service.UpdateItemPosition(e.OffsetX, e.OffsetY)));
            builder.AddAttribute(7, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => Service.SelectItem(ItemModel, 0d, 0d)));
            // Stopping propagation keeps a click that selects this item from also reaching onclick
            // handlers on enclosing elements.
            builder.AddEventStopPropagationAttribute(8, "onclick", true);
            builder.AddAttribute(9, "onkeydown", EventCallback.Factory.Create<KeyboardEventArgs>(this, OnKeyDown));

            if (ItemModel is TableViewModel table)
            {
                builder.OpenElement(10, "div");
                builder.AddAttribute(11, "class", "item-table");
                builder.AddAttribute(12, "style", ItemElementStyle(ItemModel));
                builder.OpenElement(13, "p");
                builder.AddContent(14, ItemModel.Name);
                builder.CloseElement();
                builder.CloseElement();

                foreach (var chair in table.Chairs)
                {
                    builder.OpenElement(15, "div");
                    builder.AddAttribute(16, "class", "chair");
                    builder.AddAttribute(17, "style", ChairStyle(table, chair));
                    builder.OpenElement(18, "p");
                    // Order counts from zero, so a chair with Order 0 is labelled "1". N0 drops
                    // decimals and adds the culture's group separators.
                    builder.AddContent(19, (chair.Order + 1).ToString("N0"));
                    builder.CloseElement();
                    builder.CloseElement();
                }
            }
            else
            {
                builder.OpenElement(20, "div");
                builder.AddAttribute(21, "style", ItemElementStyle(ItemModel));
                builder.CloseElement();
            }

            // The check is by object identity, so an equal but distinct model instance does not
            // count as selected.
            if (ReferenceEquals(Service.SelectedItem, ItemModel))
            {
                builder.OpenElement(22, "div");
                builder.AddAttribute(23, "class", "item-selector");
                builder.AddAttribute(24, "style", ItemSelectorStyle(ItemModel));
                builder.CloseElement();
            }

            builder.CloseElement();
            return;
        }

        // In view mode there is no dragging, focus or selector, and a click on any item calls
        // OpenTableSelectedDialog.
        builder.OpenElement(25, "div");
        builder.AddAttribute(26, "class", "item");
        builder.AddAttribute(27, "style", ItemStyle(ItemModel));
        builder.AddAttribute(28, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OpenTableSelectedDialog));

        if (ItemModel is TableViewModel selectedTable)
        {
            builder.OpenElement(29, "div");
            builder.AddAttribute(30, "style", ItemElementStyle(ItemModel));
            builder.OpenElement(31, "p");
            builder.AddContent(32, ItemModel.Name);
            builder.CloseElement();
            builder.CloseElement();

            foreach (var chair in selectedTable.Chairs)
            {
                builder.OpenElement(33, "div");
                builder.AddAttribute(34, "class", "chair");
                builder.AddAttribute(35, "style", ChairStyle(selectedTable, chair));
                builder.OpenElement(36, "p");
                builder.AddContent(37, (chair.Order + 1).ToString("N0"));
                builder.CloseElement();
                builder.CloseElement();
            }
        }
        else
        {
            builder.OpenElement(38, "div");
            builder.AddAttribute(39, "style", ItemElementStyle(ItemModel));
            builder.CloseElement();
        }

        builder.CloseElement();
    }
}
