/*
 * Kitchen sequence positions numbered 1 to 5, each with an ordinal Display label, for example
 * Second shows as 2nd.
 */
using System.ComponentModel.DataAnnotations;

namespace DalleRio.Web.Domain.Enums;

public enum KitchenSequenceTypes
{
    [Display(Name = "1st")] First = 1,
    [Display(Name = "2nd")] Second = 2,
    [Display(Name = "3rd")] Third = 3,
    [Display(Name = "4th")] Fourth = 4,
    [Display(Name = "5th")] Fifth = 5
}
