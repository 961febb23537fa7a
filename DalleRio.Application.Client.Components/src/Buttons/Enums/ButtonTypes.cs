/*
 * Lists three button kinds: Button, Submit and Reset.
 */
namespace DalleRio.Application.Client.Components.Buttons.Enums;

public enum ButtonTypes
{
    Button,
    Submit,
    Reset
}
