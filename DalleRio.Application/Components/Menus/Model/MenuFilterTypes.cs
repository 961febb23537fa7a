/*
 * The ways a menu can be filtered; Allergens is the default.
 */
namespace DalleRio.Application.Components.Menus.Model;

public enum MenuFilterTypes
{
    Allergens,
    Labels,
    Search
}
