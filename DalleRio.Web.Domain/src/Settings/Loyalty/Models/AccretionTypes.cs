/*
 * Loyalty accretion types; Always is the only value defined.
 */
namespace DalleRio.Web.Domain.Settings.Loyalty.Models;

public enum AccretionTypes
{
    Always
}
