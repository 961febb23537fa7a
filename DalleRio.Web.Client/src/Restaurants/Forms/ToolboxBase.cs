/*
 * Runs the toolbox of a restaurant floor designer. On startup it loads image catalogues from CDN
 * storage, and it opens MudBlazor dialogs to create floors, tables and accessories or to edit an
 * item. Dialog results are written into the shared IRestaurantDesignerService, which holds the
 * restaurant, the selected floor and the selected item. The component re-renders when that service
 * raises OnChange and unsubscribes on Dispose. The image lists are passed to the dialogs as
 * parameters, so a dialog opened before loading finishes gets null lists. Saving is left to the
 * parent through OnSave.
 */
using DalleRio.Application.Common.BunnyCdn;
using DalleRio.Web.Client.Pages.Restaurants.Models;
using DalleRio.Web.Client.Pages.Restaurants.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.IO;

namespace DalleRio.Web.Client.Pages.Restaurants.Forms
{
    public class ToolboxBase : WebPageComponentBase
    {
        #region Injects
        [Parameter] public bool CanDesign { get; set; }

        [Parameter]
        public EventCallback OnSave { get; set; }

        [Inject] protected IRestaurantDesignerService Service { get; set; }
        #endregion

        private IEnumerable<ImageUrlCategoryViewModel> FloorImages { get; set; }
        private IEnumerable<ImageUrlCategoryViewModel> AccessoryImages { get; set; }
        private IEnumerable<ImageUrlCategoryViewModel> TableFlatImages { get; set; }
        private IEnumerable<ImageUrlCategoryViewModel> TableRoundedImages { get; set; }

        protected override async Task OnInitializedAsync()
        {
            // The subscription comes before the awaits, so service changes made while the CDN
            // listings load still trigger a re-render.
            Service.OnChange += OnServiceChanged;
            FloorImages = await LoadImages("/general/restaurant/images/floors/");
            AccessoryImages = await LoadImages("/general/restaurant/images/accessories/");
            TableFlatImages = await LoadImages("/general/restaurant/images/tables/flat/");
            TableRoundedImages = await LoadImages("/general/restaurant/images/tables/rounded/");
        }

        private void OnServiceChanged()
        {
            // InvokeAsync moves the re-render onto the component's dispatcher, because OnChange
            // may be raised from code outside it.
            InvokeAsync(StateHasChanged);
        }

        /// <summary>
        /// A failed or empty listing yields an empty list. If the path holds folders, each folder
        /// becomes a category named after it, filled with the files listed one level below; folders
        /// whose listing fails or is empty are skipped. Without folders, every object at the path
        /// forms one unnamed category. For example, floors/ holding wood/ and stone/ gives two
        /// categories, each image having the URL baseUrl + "/" + FullPath.
        /// </summary>
        private async Task<List<ImageUrlCategoryViewModel>> LoadImages(string path)
        {
            var result = new List<ImageUrlCategoryViewModel>();
            var baseUrl = BunnyCdnUrlsOptions.PublicBaseUrl;
            var response = await WebApiClient.CdnStorages.GetStorageObjectsAsync(path);

            if (response.Success == false || response.Content.Any() == false) return result;

            // Once any folder exists, plain files sitting directly under the path are left out of
            // the result.
            var categories = response.Content.Where(x => x.IsDirectory).Select(x => x.ObjectName).ToList();
            if (categories.Any())
            {
                foreach (var category in categories)
                {
                    var res = await WebApiClient.CdnStorages.GetStorageObjectsAsync($"{path}{category}/");
                    if (res.Success == false || res.Content.Any() == false) continue;

                    // The image Name is the file name without extension, so "tables/flat/oak.png"
                    // becomes "oak".
                    result.Add(new ImageUrlCategoryViewModel
                    {
                        Name = category,
                        Images = res.Content.Select(x => new ImageUrlViewModel
                        {
                            Name = Path.GetFileNameWithoutExtension(x.FullPath),
                            Url = baseUrl + "/" + x.FullPath
                        })
                    });
                }
            }
            else
            {
                result.Add(new ImageUrlCategoryViewModel
                {
                    Images = response.Content.Select(x => new ImageUrlViewModel
                    {
                        Name = Path.GetFileNameWithoutExtension(x.FullPath),
                        Url = baseUrl + "/" + x.FullPath
                    })
                });
            }

            return result;
        }

        /// <summary>
        /// Reading returns the service's selected floor and assigning calls SelectFloor, so
        /// bindings on Floor change the shared selection.
        /// </summary>
        protected FloorViewModel Floor
        {
            get => Service.SelectedFloor;
            set => Service.SelectFloor(value);
        }

        protected async Task AddFloor()
        {
            if (Service.Restaurant == null) { return; }
            var options = new DialogOptions() { CloseButton = true, CloseOnEscapeKey = true, DisableBackdropClick = false };
            // Order is zero-based and the name is one-based: with 2 floors, the new floor gets
            // Order 2 and the name "Floor 3".
            var model = new FloorViewModel { Order = Service.Restaurant.Floors.Count, Name = $"Floor {Service.Restaurant.Floors.Count + 1}" };
            var parameters = new DialogParameters { { nameof(FloorDialog.Model), model }, { nameof(FloorDialog.FloorImages), FloorImages } };
            var dialog = await DialogService.ShowAsync<FloorDialog>("", parameters, options);
            var result = await dialog.Result;
            if (!result.Canceled)
            {
                try
                {
                    Service.AddFloor(((FloorViewModel)result.Data));
                }
                catch (Exception ex)
                {
                    // Errors from the service are reported through ErrorHandler instead of
                    // escaping the click handler.
                    ErrorHandler.ProcessError(ex, null);
                }
            }
        }

        protected async Task AddAccessory()
        {
            // Only accessories on the selected floor are counted, so 3 existing accessories give
            // "Accessory 4". This line reads SelectedFloor before UpsertItem checks the
            // restaurant.
            var model = new AccessoryViewModel { Name = $"Accessory {Service.SelectedFloor.Items.Count(i => i is AccessoryViewModel) + 1}", Width = 40, Height = 40 };
            await UpsertItem(model);
        }

        protected async Task AddTable()
        {
            var model = new TableViewModel { Name = $"Table {Service.SelectedFloor.Items.Count(i => i is TableViewModel) + 1}", Width = 120, Height = 40, BorderColor = "lightgray", BackgroundColor = "rgb(222, 222, 222)" };
            await UpsertItem(model);
        }

        protected async Task EditItem()
        {
            await UpsertItem(Service.SelectedItem);
        }

        /// <summary>
        /// Order identifies an item on its floor. After a confirmed dialog, an item already holding
        /// that Order is removed, the returned item is added, and the item now at that Order
        /// becomes selected.
        /// </summary>
        private async Task UpsertItem(ItemViewModel model)
        {
            if (Service.Restaurant == null) { return; }
            var options = new DialogOptions() { CloseButton = true, CloseOnEscapeKey = true, DisableBackdropClick = false };
            // An Order above zero is kept, so an edited item with Order 3 stays at 3. Otherwise
            // the floor's item count is used, so a new table on a floor with 5 items gets 5. An
            // item with Order 0 is treated as new.
            model.Order = model.Order > 0 ? model.Order : Service.SelectedFloor.Items.Count;
            var parameters = new DialogParameters { { nameof(ItemDialog.Model), model },
                                                    { nameof(ItemDialog.AccessoryImages), AccessoryImages },
                                                    { nameof(ItemDialog.TableFlatImages), TableFlatImages },
                                                    { nameof(ItemDialog.TableRoundedImages), TableRoundedImages } };
            var dialog = await DialogService.ShowAsync<ItemDialog>("", parameters, options);
            var result = await dialog.Result;

            if (!result.Canceled)
            {
                try
                {
                    var oldItem = Service.SelectedFloor.Items.FirstOrDefault(x => x.Order == model.Order);
                    if (oldItem != null)
                    {
                        // RemoveItem takes no argument, so it acts on whatever the service
                        // currently tracks.
                        Service.RemoveItem();
                    }
                    Service.AddItem(((ItemViewModel)result.Data));
                    var newItem = Service.SelectedFloor.Items.FirstOrDefault(x => x.Order == model.Order);
                    if (newItem != null)
                    {
                        // The new item is selected with both offsets at 0.
                        Service.SelectItem(newItem, 0d, 0d);
                    }
                }
                catch (Exception ex)
                {
                    ErrorHandler.ProcessError(ex, null);
                }
            }
        }

        protected async Task Save()
        {
            // No persistence happens here; the parent's callback does the save.
            await OnSave.InvokeAsync();
        }

        public override void Dispose()
        {
            // Unsubscribing stops the service from keeping a reference to this disposed component.
            Service.OnChange -= OnServiceChanged;
            base.Dispose();
        }
    }
}
