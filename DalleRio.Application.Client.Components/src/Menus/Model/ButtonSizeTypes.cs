/*
 * Lists three size choices: small, medium and large.
 */
namespace DalleRio.Application.Client.Components.Menus.Model;

public enum ButtonSizeTypes
{
    Small,
    Medium,
    Large
}
