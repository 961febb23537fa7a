/*
 * Lists three button sizes; Small and Large carry the btn-sm and btn-lg class names.
 */
using DalleRio.Application.Client.Extensions;

namespace DalleRio.Application.Client.Components.Buttons.Enums;

public enum ButtonSizes
{
    [StringValue("")] Default,
    [StringValue("btn-sm")] Small,
    [StringValue("btn-lg")] Large
}
