/*
 * Bundles a product choice with the flat menu, group and sub-group it was selected from.
 */
using DalleRio.Application.Client.Components.Menus.Model;
using DalleRio.Application.Menu.Flat;

namespace DalleRio.Application.Client.Components.Menus;

public class ProductSelectedEventArguments
{
    public FlatMenu Menu { get; init; }

    public FlatProductGroup ProductGroup { get; init; }

    public FlatSubProductGroup SubProductGroup { get; init; }

    /// <summary>
    /// Unlike the init-only context above, this stays settable after creation.
    /// </summary>
    public ProductChoiceModel ChoiseProduct { get; set; }
}
