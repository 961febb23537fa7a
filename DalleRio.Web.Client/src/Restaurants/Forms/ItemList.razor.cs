/*
 * Renders the service's selected floor as a scrollable container with one Item component per floor
 * item, and renders nothing when no floor is selected. In design mode the floor also accepts HTML
 * drag and drop. The enter, drop and leave events set the service's can-drop flag. In both modes,
 * clicking the floor clears the service's selected item.
 */
using DalleRio.Web.Client.Pages.Restaurants.Models;
using DalleRio.Web.Client.Pages.Restaurants.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Options;
using MudBlazor;

namespace DalleRio.Web.Client.Pages.Restaurants.Forms
{
    public class ItemList : ItemListBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            // Every element below reads SelectedFloor, so the whole tree is skipped while it is
            // null.
            if (Service.SelectedFloor != null)
            {
                if (CanDesign)
                {
                    __builder.OpenElement(0, "div");
                    __builder.AddAttribute(1, "class", "floor-container dropzone overflow-auto");
                    __builder.OpenElement(2, "div");
                    __builder.AddAttribute(3, "id", "floor_" + Service.SelectedFloor.Id);
                    __builder.AddAttribute(4, "class", "floor");
                    __builder.AddAttribute(5, "style", FloorStyle(Service.SelectedFloor));
                    // Browsers allow a drop only when dragover's default action is cancelled, and
                    // this runs as inline client script rather than a .NET callback.
                    __builder.AddAttribute(6, "ondragover", "event.preventDefault();");
                    // Drop and dragenter set the flag true and dragleave sets it false, so the
                    // last drag event over the floor decides its value.
                    __builder.AddAttribute(7, "ondrop",
                        EventCallback.Factory.Create<DragEventArgs>(this, () => { Service.SetCanDrop(true); }));
                    __builder.AddAttribute(8, "ondragenter",
                        EventCallback.Factory.Create<DragEventArgs>(this, () => { Service.SetCanDrop(true); }));
                    __builder.AddAttribute(9, "ondragleave",
                        EventCallback.Factory.Create<DragEventArgs>(this, () => { Service.SetCanDrop(false); }));
                    __builder.AddAttribute(10, "onclick",
                        EventCallback.Factory.Create<MouseEventArgs>(this, Service.ClearSelectedItem));

                    foreach (var itemModel in Service.SelectedFloor.Items)
                    {
                        // Every iteration reuses sequence number 11 and no key is set, so items
                        // are matched by position when the list changes.
                        __builder.OpenComponent<Item>(11);
                        __builder.AddAttribute(12, nameof(Item.ItemModel), itemModel);
                        // Passed as a literal true because this branch runs only when CanDesign
                        // holds.
                        __builder.AddAttribute(13, "CanDesign", true);
                        __builder.CloseComponent();
                    }

                    __builder.CloseElement();
                    __builder.CloseElement();
                }
                else
                {
                    // Gives no drop handlers and no dropzone class, and uses its own sequence
                    // numbers from 14 to 22.
                    __builder.OpenElement(14, "div");
                    __builder.AddAttribute(15, "class", "floor-container overflow-auto");
                    __builder.OpenElement(16, "div");
                    __builder.AddAttribute(17, "id", "floor_" + Service.SelectedFloor.Id);
                    __builder.AddAttribute(18, "class", "floor");
                    __builder.AddAttribute(19, "style", FloorStyle(Service.SelectedFloor));
                    __builder.AddAttribute(20, "onclick",
                        EventCallback.Factory.Create<MouseEventArgs>(this, Service.ClearSelectedItem));

                    foreach (var itemModel in Service.SelectedFloor.Items)
                    {
                        __builder.OpenComponent<Item>(21);
                        __builder.AddAttribute(22, nameof(Item.ItemModel), itemModel);
                        // No CanDesign attribute is set, so each Item keeps its own default.
                        __builder.CloseComponent();
                    }

                    __builder.CloseElement();
                    __builder.CloseElement();
                }
            }
        }
    }
}
