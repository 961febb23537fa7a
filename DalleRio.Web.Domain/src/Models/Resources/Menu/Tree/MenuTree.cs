/*
 * Read model for a menu hierarchy: each MenuTree node nests sub-menus and product lines, and each
 * product line names a store and its providers with optional publish state. The publish fields
 * mirror those of PublishDetails without its failure flag and error message.
 */
using DalleRio.Application.Menu;

namespace DalleRio.Web.Domain.Models.Resources.Menu.Tree;

public class MenuTree
{
    public Guid Id { get; set; }
    public string Name { get; set; } = null!;
    public IEnumerable<MenuTree> SubMenus { get; set; } = null!;
    public IEnumerable<MenuTreeProductLine> ProductLines { get; set; } = null!;
}

public class MenuTreeProductLine
{
    public Guid Id { get; set; }
    public bool Active { get; set; }
    public bool SendStatusUpdates { get; set; }
    public MenuTreeStore Store { get; set; } = null!;
    public IEnumerable<MenuTreeProvider> Providers { get; set; } = null!;
}

public class MenuTreeStore
{
    public Guid Id { get; set; }
    public string Name { get; set; } = null!;
}

public class MenuTreeProvider
{
    public Guid Id { get; set; }
    public int ClientIdentifier { get; set; }
    public string Name { get; set; } = null!;
    /// <summary>
    /// Nullable, so a provider may carry no publish state at all.
    /// </summary>
    public MenuTreePublishDetails? PublishDetails { get; set; }
}

public class MenuTreePublishDetails
{
    public Guid? PreviousVersionId { get; set; }
    public Guid? ActualVersionId { get; set; }
    public Guid TargetVersionId { get; set; }
    public DateTime? LatestPublishedAt { get; set; }
    public DateTime LatestPublishRequestedAt { get; set; }
}
