/*
 * Template states, numbered implicitly: Draft is 0 and the default, Saved is 1.
 */
namespace DalleRio.Web.Domain.Enums;

public enum BrandingCommunicationTemplateStatus
{
    Draft,
    Saved
}
