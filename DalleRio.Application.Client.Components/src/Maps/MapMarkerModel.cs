/*
 * Immutable record for one map marker placed by a float PointF; Id, Point and IconPath must always
 * be passed, while the rest have defaults.
 */
using System.Drawing;

namespace DalleRio.Application.Client.Components.Maps
{
    public record MapMarkerModel(
        Guid? Id,
        PointF Point, 
        string IconPath, 
        string ColorHex = "#000000",
        bool IsSelected = false,
        string Label = "",
        string PromisedAt = "");
}
