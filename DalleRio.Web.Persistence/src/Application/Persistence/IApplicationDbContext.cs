using DalleRio.Web.Persistence.Entities.Menus;
using Microsoft.EntityFrameworkCore;

namespace DalleRio.Application.Persistence;

/// <summary>
/// The sets and the save of the application's context that the managers work through.
/// </summary>
public interface IApplicationDbContext
{
    DbSet<MenuEntity> Menus { get; }
    DbSet<MenuMetadataEntity> MenuMetadata { get; }
    DbSet<MenuVersionEntity> MenuVersions { get; }

    Task<int> SaveChangesAsync(CancellationToken cancellationToken = default);
}
