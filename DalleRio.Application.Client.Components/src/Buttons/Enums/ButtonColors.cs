/*
 * Lists eight button colors, each tagged through StringValue with its lowercase name, for example
 * primary for Primary.
 */
using DalleRio.Application.Client.Extensions;

namespace DalleRio.Application.Client.Components.Buttons.Enums;

public enum ButtonColors
{
    [StringValue("primary")] Primary,
    [StringValue("secondary")] Secondary,
    [StringValue("success")] Success,
    [StringValue("danger")] Danger,
    [StringValue("warning")] Warning,
    [StringValue("info")] Info,
    [StringValue("light")] Light,
    [StringValue("dark")] Dark
}
