/*
 * Loyalty rule types; OrderAmount is the only value defined.
 */
namespace DalleRio.Web.Domain.Settings.Loyalty.Models;

public enum RuleTypes
{
    OrderAmount
}
