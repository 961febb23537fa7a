/*
 * Carries one command for a CDC client: its CdcCommandType, a content string and an email address.
 */
using DalleRio.Web.Domain.Enums;

namespace DalleRio.Web.Domain.Models;

public class CdcCommandModel
{
    public CdcCommandType Type { get; set; }

    public string Content { get; set; }
    public string Email { get; set; }
}
