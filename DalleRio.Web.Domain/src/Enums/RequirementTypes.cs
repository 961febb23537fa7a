/*
 * Requirement levels numbered 0 to 3 with Display labels; NotSelected is 0, so an unset value
 * shows as Not Selected.
 */
using System.ComponentModel.DataAnnotations;

namespace DalleRio.Web.Domain.Enums;

public enum RequirementTypes
{
    [Display(Name = "Not Selected")]
    NotSelected = 0,
    [Display(Name = "Do Not Check")]
    DoNotCheck = 1,
    [Display(Name = "Optional")]
    Optional = 2,
    [Display(Name = "Mandatory")]
    Mandatory = 3,
}
