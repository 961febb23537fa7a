/*
 * Grades POS messages as Informal, Warning or Error, numbered 1 to 3, each with a Description
 * equal to its name.
 */
using System.ComponentModel;

namespace DalleRio.Web.Domain.Models.Views.PosMessages;

public enum MessageType
{
    [Description("Informal")]
    Informal = 1,
    [Description("Warning")]
    Warning = 2,
    [Description("Error")]
    Error = 3
}
