/*
 * Ticket number reset rules at values 1, 10 and 20, each with a Display label.
 */
using System.ComponentModel.DataAnnotations;

namespace DalleRio.Web.Domain.Enums;

public enum ResetTicketNumberTypes
{
    [Display(Name = "Never")] Never = 1,
    [Display(Name = "After dayclousere")] AfterDayClousere = 10,
    [Display(Name = "Set hour")] SetHour = 20
}
