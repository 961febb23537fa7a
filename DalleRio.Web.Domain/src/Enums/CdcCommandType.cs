/*
 * Command kinds numbered 0 to 2, each with a readable label in its Description attribute.
 */
using System.ComponentModel;

namespace DalleRio.Web.Domain.Enums;

public enum CdcCommandType
{
    [Description("Powershell Script")]
    PowershellScript = 0,

    [Description("Command Script")]
    CommandScript = 1,

    [Description("Command Text")]
    CommandText = 2
}
