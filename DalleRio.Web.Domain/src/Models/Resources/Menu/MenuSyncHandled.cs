/*
 * Outcome of a menu sync for one menu version, with a message on failure.
 */
namespace DalleRio.Web.Domain.Models.Resources.Menu;

public class MenuSyncHandled
{
    public Guid MenuId { get; set; }
    public Guid MenuVersionId { get; set; }
    public bool Success { get; set; }
    public string? FailedMessage { get; set; }
}
