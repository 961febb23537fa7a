using DalleRio.Application.Menu;
using DalleRio.Application.Menu.Flat;

namespace DalleRio.Application.Components.Menus.Model;

/// <summary>
/// A product as a menu button shows it: its allergens and labels as single flags, and whether their overlay is open.
/// </summary>
public class ProductModel : FlatItem
{
    public IEnumerable<Allergens> AllergenFlags { get; set; } = Enumerable.Empty<Allergens>();

    public IEnumerable<Labels> LabelFlags { get; set; } = Enumerable.Empty<Labels>();

    public bool IsVisibleAllergensAndLabelsOverlay { get; set; }

    public void ChangeIsVisibleAllergenAndLabelOverlay() =>
        IsVisibleAllergensAndLabelsOverlay = !IsVisibleAllergensAndLabelsOverlay;
}
