/*
 * Lists button icons; None is the only member.
 */
namespace DalleRio.Application.Client.Components.Buttons.Enums;

public enum ButtonIcons
{
    None
}
