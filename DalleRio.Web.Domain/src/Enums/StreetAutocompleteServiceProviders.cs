/*
 * Street autocomplete providers; None is 0, so the default means no provider.
 */
namespace DalleRio.Web.Domain.Enums
{
    public enum StreetAutocompleteServiceProviders
    {
        None        = 0,
        Pro6pp      = 1,
        Gisgraphy   = 2
    }
}
