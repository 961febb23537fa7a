/*
 * Menu version header without content, linking to its menu, the creating user and an optional base
 * version id.
 */
using DalleRio.Application.Resources;

namespace DalleRio.Web.Domain.Models.Resources.Menu;

public class MenuVersionBase : IOwnedResource
{
    public Guid Id { get; set; }
    public Guid? BaseMenuVersionId { get; set; }
    public long Etag { get; set; }
    public Guid MenuId { get; set; }
    public Guid UserId { get; set; }
    public DateTime CreatedAt { get; set; }
    public string Description { get; set; } = null!;
}
