/*
 * Background styles: Color is 1, Image is 2 and Video is 3; no member is 0.
 */
namespace DalleRio.Web.Domain.Enums;

public enum CustomerScreenBackgroundStyles
{
    Color = 1,
    Image = 2,
    Video = 3
}
