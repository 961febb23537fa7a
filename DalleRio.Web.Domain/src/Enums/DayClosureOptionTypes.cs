/*
 * Day closure policies numbered 1 to 3, each with a Display name equal to its member name.
 */
using System.ComponentModel.DataAnnotations;

namespace DalleRio.Web.Domain.Enums; 

public enum DayClosureOptionTypes
{
    [Display(Name = "None")]
    None = 1,
    [Display(Name = "Warn")]
    Warn = 2,
    [Display(Name = "Strict")]
    Strict = 3,
}
