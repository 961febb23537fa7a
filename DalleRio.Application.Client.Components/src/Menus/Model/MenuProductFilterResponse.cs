/*
 * Carries the outcome of a menu product filter: the labels and allergens chosen and the product
 * groups that remain. Each property starts empty rather than null.
 */
using DalleRio.Application.Menu;
using DalleRio.Application.Menu.Flat;

namespace DalleRio.Application.Client.Components.Menus.Model
{
    public class MenuProductFilterResponse
    {
        public IEnumerable<Labels> SelectedLabels { get; set; } = Enumerable.Empty<Labels>();

        public IEnumerable<Allergens> SelectedAllergens { get; set; } = Enumerable.Empty<Allergens>();

        public IEnumerable<FlatProductGroup> FilteredFlatProductGroups { get; set; } = new List<FlatProductGroup>();
    }
}
