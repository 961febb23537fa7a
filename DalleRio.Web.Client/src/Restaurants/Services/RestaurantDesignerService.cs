/*
 * Holds one restaurant plan in memory for a scoped lifetime and lets components edit it. Edits
 * cover selecting a floor or item, adding and removing floors, items and chairs, and dragging or
 * nudging the selected item. Each visible change raises OnChange through NotifyStateChanged for
 * subscribed components. The plan is loaded for the current store and saved back as one object
 * whose floors are serialized to JSON with type names, so tables return as TableViewModel with
 * their chairs and status. Item edits act on SelectedFloor and SelectedItem, so a floor must be
 * selected before items are added.
 */
using DalleRio.Web.Client.Application.Services;
using DalleRio.Web.Client.Pages.Restaurants.Enums;
using DalleRio.Web.Client.Pages.Restaurants.Models;
using DalleRio.Web.Clients;
using DalleRio.Web.Domain.Enums;
using DalleRio.Web.Domain.Models.Resources.Restaurants;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;

namespace DalleRio.Web.Client.Pages.Restaurants.Services
{
    using Restaurant = DalleRio.Web.Domain.Models.Resources.Restaurants.Restaurant;

    /// <summary>
    /// The current store's restaurant plan, loaded from and saved to the Web API; the floors travel
    /// as JSON that keeps each item's kind (table or accessory).
    /// </summary>
    [Binding(typeof(IRestaurantDesignerService), Lifetime = ServiceLifetime.Scoped)]
    public class RestaurantDesignerService : IRestaurantDesignerService
    {
        private const int Step = 1;
        /// <summary>
        /// TypeNameHandling.Auto writes a type name where the runtime type differs from the
        /// declared one. A table or accessory stored in an ItemViewModel list is therefore read
        /// back as its subclass.
        /// </summary>
        private static readonly JsonSerializerSettings FloorsJsonSettings = new() { TypeNameHandling = TypeNameHandling.Auto };

        private readonly IWebApiClient _webApiClient;
        private readonly ICurrentStoreProvider _currentStoreProvider;
        /// <summary>
        /// Gates UpdateItemPosition and is set only through SetCanDrop.
        /// </summary>
        private bool _canDrop;
        private double _offsetX;
        private double _offsetY;

        public RestaurantDesignerService(IWebApiClient webApiClient, ICurrentStoreProvider currentStoreProvider)
        {
            _webApiClient = webApiClient;
            _currentStoreProvider = currentStoreProvider;
        }

        public event Action OnChange;

        public void NotifyStateChanged() => OnChange?.Invoke();

        public RestaurantViewModel Restaurant { get; set; } = new();

        public FloorViewModel SelectedFloor { get; set; }

        public ItemViewModel SelectedItem { get; set; }

        /// <summary>
        /// A store without a saved plan starts with an empty one.
        /// </summary>
        public async Task LoadRestaurantAsync()
        {
            // Without a current store nothing is loaded and the previous plan stays in place.
            var storeId = await _currentStoreProvider.GetStoreIdAsync();
            if (!storeId.HasValue)
            {
                return;
            }

            var response = await _webApiClient.Stores.Restaurant.GetAsync(storeId.Value);
            // A failed request is treated the same as a store with no saved plan.
            var restaurant = response.Success ? response.Content : null;
            Restaurant = new RestaurantViewModel
            {
                Id = restaurant?.Id ?? Guid.NewGuid(),
                StoreId = storeId.Value,
                Name = restaurant?.Name,
                Description = restaurant?.Description,
                IsDefault = restaurant?.IsDefault ?? true,
                Floors = string.IsNullOrEmpty(restaurant?.FloorsJson)
                    ? new List<FloorViewModel>()
                    : JsonConvert.DeserializeObject<List<FloorViewModel>>(restaurant.FloorsJson, FloorsJsonSettings)
            };
            // The floor with the lowest Order is selected first, or null when there are no floors.
            SelectedFloor = Restaurant.Floors.OrderBy(f => f.Order).FirstOrDefault();
            SelectedItem = null;
            NotifyStateChanged();
        }

        public async Task<bool> UpdateFloorsAsync()
        {
            var response = await _webApiClient.Stores.Restaurant.UpdateFloors(new Restaurant
            {
                Id = Restaurant.Id,
                StoreId = Restaurant.StoreId,
                Name = Restaurant.Name,
                Description = Restaurant.Description,
                IsDefault = Restaurant.IsDefault,
                FloorsJson = JsonConvert.SerializeObject(Restaurant.Floors, FloorsJsonSettings)
            });
            // Only success is reported; the response content is not read.
            return response.Success;
        }

        public async Task ChangeTableStatusAsync(Guid floorId, Guid tableId, RestaurantTableStatusTypes status)
        {
            var response = await _webApiClient.Stores.Restaurant.ChangeTableStatus(Restaurant.StoreId, new RestaurantTableStatus
            {
                RestaurantId = Restaurant.Id,
                FloorId = floorId,
                TableId = tableId,
                TableStatus = status,
                CreatedAt = DateTime.UtcNow
            });
            // The local table changes only after the server accepts the status, and only if the id
            // belongs to a table on that floor.
            if (response.Success && Restaurant.Floors.FirstOrDefault(f => f.Id == floorId)?.Items.FirstOrDefault(i => i.Id == tableId) is TableViewModel table)
            {
                table.Status = status;
                NotifyStateChanged();
            }
        }

        public void SelectFloor(FloorViewModel floor)
        {
            SelectedFloor = floor;
            SelectedItem = null;
            NotifyStateChanged();
        }

        public void SetCanDrop(bool value) => _canDrop = value;

        public void AddFloor(FloorViewModel floor)
        {
            // A floor without an id gets a new one; an id already set is kept as given.
            floor.Id = floor.Id == Guid.Empty ? Guid.NewGuid() : floor.Id;
            Restaurant.Floors.Add(floor);
            SelectFloor(floor);
        }

        public void UpdateFloor(FloorViewModel floor)
        {
            // Floors are matched by Id. An unknown floor is not added, but it still becomes the
            // selected floor.
            var index = Restaurant.Floors.FindIndex(f => f.Id == floor.Id);
            if (index >= 0)
            {
                Restaurant.Floors[index] = floor;
            }
            SelectFloor(floor);
        }

        public void RemoveFloor(FloorViewModel floor)
        {
            // The lowest-ordered remaining floor is selected next, or null when none remain.
            Restaurant.Floors.Remove(floor);
            SelectFloor(Restaurant.Floors.OrderBy(f => f.Order).FirstOrDefault());
        }

        /// <summary>
        /// The coordinates are where the item was taken hold of, so a drop moves it by the distance
        /// the pointer travelled from there.
        /// </summary>
        public void SelectItem(ItemViewModel item, double? x = 0, double? y = 0)
        {
            SelectedItem = item;
            // Example: an item grabbed at offset 10,5 and dropped at 40,25 moves by 30 and 20.
            _offsetX = x ?? 0;
            _offsetY = y ?? 0;
            NotifyStateChanged();
        }

        public void ClearSelectedItem()
        {
            SelectedItem = null;
            NotifyStateChanged();
        }

        public void AddItem(ItemViewModel item)
        {
            item.Id = item.Id == Guid.Empty ? Guid.NewGuid() : item.Id;
            // SelectedFloor must be set, and the new item does not become selected.
            SelectedFloor.Items.Add(item);
            NotifyStateChanged();
        }

        public void AddChair()
        {
            if (SelectedItem is TableViewModel table)
            {
                // Names count from 1 and Order from 0, so the third chair gets the name Chair 3
                // and Order 2, at a size of 20 by 20.
                table.Chairs.Add(new ChairViewModel { Name = $"Chair {table.Chairs.Count + 1}", Width = 20, Height = 20, Order = table.Chairs.Count });
                NotifyStateChanged();
            }
        }

        public void RemoveChair()
        {
            if (SelectedItem is TableViewModel { Chairs.Count: > 0 } table)
            {
                // The most recently added chair goes first, and a table without chairs is left
                // unchanged.
                table.Chairs.RemoveAt(table.Chairs.Count - 1);
                NotifyStateChanged();
            }
        }

        public void UpdateItem(ItemViewModel item)
        {
            // Matched by Id on the selected floor only. An item that is not found is not added but
            // is still selected, with its drag offset reset to 0.
            var index = SelectedFloor.Items.FindIndex(i => i.Id == item.Id);
            if (index >= 0)
            {
                SelectedFloor.Items[index] = item;
            }
            SelectItem(item);
        }

        public void RemoveItem()
        {
            // Without a selected floor no list changes, but the selection is cleared either way.
            SelectedFloor?.Items.Remove(SelectedItem);
            ClearSelectedItem();
        }

        public void UpdateItemPosition(double x, double y)
        {
            if (!_canDrop || SelectedItem == null)
            {
                return;
            }

            // Example: X is 100, the drop is at 40 and the offset is 10, so X becomes 130;
            // Math.Max keeps the result at 0 or above.
            SelectedItem.X = Math.Max(0, SelectedItem.X + x - _offsetX);
            SelectedItem.Y = Math.Max(0, SelectedItem.Y + y - _offsetY);
            NotifyStateChanged();
        }

        /// <summary>
        /// Each nudge changes the selected item by Step, one unit.
        /// </summary>
        public void IncreaseX() => ChangeSelected(i => i.X += Step);
        public void DecreaseX() => ChangeSelected(i => i.X -= Step);
        public void IncreaseY() => ChangeSelected(i => i.Y += Step);
        public void DecreaseY() => ChangeSelected(i => i.Y -= Step);
        public void IncreaseWidth() => ChangeSelected(i => i.Width += Step);
        public void DecreaseWidth() => ChangeSelected(i => i.Width -= Step);
        public void IncreaseHeight() => ChangeSelected(i => i.Height += Step);
        public void DecreaseHeight() => ChangeSelected(i => i.Height -= Step);
        public void RotateItem(int val) => ChangeSelected(i => i.Rotate = val);
        public void SetTableType(ItemType type) => ChangeSelected(i => i.ItemType = type);
        public void SetImageUrl(string val) => ChangeSelected(i => i.ImageUrl = val);

        /// <summary>
        /// With nothing selected, the change is skipped and no notification is raised.
        /// </summary>
        private void ChangeSelected(Action<ItemViewModel> change)
        {
            if (SelectedItem != null)
            {
                change(SelectedItem);
                NotifyStateChanged();
            }
        }
    }
}
