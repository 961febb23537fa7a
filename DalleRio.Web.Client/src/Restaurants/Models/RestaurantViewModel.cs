/*
 * Mutable classes that describe a restaurant plan as a tree: a restaurant holds floors, a floor
 * holds positioned items, and a table item also holds its chairs. Tables and accessories are
 * subclasses of the item class, so one floor item list can hold both. Code tells them apart by
 * runtime type, as the designer service does with its pattern checks. Collections start empty
 * rather than null, and a new floor starts at 800 by 600.
 */
using DalleRio.Web.Client.Pages.Restaurants.Enums;
using DalleRio.Web.Domain.Enums;

namespace DalleRio.Web.Client.Pages.Restaurants.Models
{
    /// <summary>
    /// A store's restaurant plan as the designer edits it; its floors are kept as the restaurant's
    /// FloorsJson.
    /// </summary>
    public class RestaurantViewModel
    {
        public Guid Id { get; set; }
        public Guid StoreId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public bool IsDefault { get; set; }
        public List<FloorViewModel> Floors { get; set; } = new();
    }

    public class FloorViewModel
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public int Order { get; set; }
        public int Width { get; set; } = 800;
        public int Height { get; set; } = 600;
        public bool IsFixedSize { get; set; }
        public string BackgroundColor { get; set; }
        public string ImageUrl { get; set; }
        public List<ItemViewModel> Items { get; set; } = new();
    }

    public class ItemViewModel
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public int Order { get; set; }
        public ItemType ItemType { get; set; }
        /// <summary>
        /// Doubles, so a drag can place an item at fractional coordinates; the designer service
        /// clamps dragged positions at 0 or above.
        /// </summary>
        public double X { get; set; }
        public double Y { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public int Rotate { get; set; }
        public string BorderColor { get; set; }
        public string BackgroundColor { get; set; }
        public string ImageUrl { get; set; }
    }

    public class TableViewModel : ItemViewModel
    {
        /// <summary>
        /// Chairs carry no coordinates, only a name, size, look and Order.
        /// </summary>
        public List<ChairViewModel> Chairs { get; set; } = new();
        /// <summary>
        /// Null until a status is set.
        /// </summary>
        public RestaurantTableStatusTypes? Status { get; set; }
    }

    public class AccessoryViewModel : ItemViewModel
    {
    }

    public class ChairViewModel
    {
        public string Name { get; set; }
        public int Order { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public string BackgroundColor { get; set; }
        public string ImageUrl { get; set; }
    }

    public class ImageUrlCategoryViewModel
    {
        public string Name { get; set; }
        public IEnumerable<ImageUrlViewModel> Images { get; set; }
    }

    public class ImageUrlViewModel
    {
        public string Name { get; set; }
        public string Url { get; set; }
    }
}
