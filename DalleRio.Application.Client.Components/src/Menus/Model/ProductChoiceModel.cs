/*
 * Holds one chosen product with remarks and its choice groups. Each instance gets a new random Id
 * unless one is assigned.
 */
using DalleRio.Application.Menu.Flat;

namespace DalleRio.Application.Client.Components.Menus.Model
{
    public class ProductChoiceModel
    {
        public Guid Id { get; set; } = Guid.NewGuid();

        public string? Remarks { get; set; }

        public FlatItem Product { get; set; }

        public List<FlatChoiceGroup> ChoiceGroups { get; set; } = new List<FlatChoiceGroup>();
    }
}
