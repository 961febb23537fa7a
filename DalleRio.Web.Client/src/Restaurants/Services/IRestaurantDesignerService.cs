/*
 * State and edit operations for a restaurant floor designer: it holds the loaded restaurant, the
 * selected floor and the selected item, and exposes floor, item, chair, position, size and
 * rotation edits. NotifyStateChanged sits beside the OnChange event that listeners subscribe to.
 */
using DalleRio.Web.Client.Pages.Restaurants.Enums;
using DalleRio.Web.Client.Pages.Restaurants.Models;
using DalleRio.Web.Domain.Enums;
using System;
using System.Threading.Tasks;

namespace DalleRio.Web.Client.Pages.Restaurants.Services
{
    public interface IRestaurantDesignerService
    {
        public event Action OnChange;
        public void NotifyStateChanged();
        RestaurantViewModel Restaurant { get; set; }
        Task LoadRestaurantAsync();
        /// <summary>
        /// Returns a bool, unlike the other async operations, so the caller gets an outcome.
        /// </summary>
        Task<bool> UpdateFloorsAsync();
        Task ChangeTableStatusAsync(Guid floorId, Guid tableId, RestaurantTableStatusTypes status);
        //floor methods
        FloorViewModel SelectedFloor { get; set; }
        void SelectFloor(FloorViewModel floor);
        void SetCanDrop(bool value);
        void AddFloor(FloorViewModel floor);
        void UpdateFloor(FloorViewModel floor);
        void RemoveFloor(FloorViewModel floor);
        //item methods
        ItemViewModel SelectedItem { get; set; }
        /// <summary>
        /// x and y are nullable and default to 0, so callers may select an item without giving a
        /// position.
        /// </summary>
        void SelectItem(ItemViewModel item, double? x = 0, double? y = 0);
        void ClearSelectedItem();
        void AddItem(ItemViewModel item);
        /// <summary>
        /// These parameterless chair, removal, nudge and resize methods take no item argument, so
        /// they act on state the service holds, such as SelectedItem.
        /// </summary>
        void AddChair();
        void RemoveChair();
        void UpdateItem(ItemViewModel item);
        void RemoveItem();
        void UpdateItemPosition(double x, double y);
        void IncreaseX();
        void DecreaseX();
        void IncreaseY();
        void DecreaseY();
        void IncreaseWidth();
        void DecreaseWidth();
        void IncreaseHeight();
        void DecreaseHeight();
        void RotateItem(int val);
        void SetTableType(ItemType type);
        void SetImageUrl(string val);
        
    }
}
