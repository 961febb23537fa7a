/*
 * Supplies a reusable owned-type mapping, so any entity that owns a Location stores it in its own
 * table with the same column limits.
 */
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DalleRio.Application.Persistence.Common;

public static class LocationExtensions
{
    /// <summary>
    /// The extension block lets callers write Location.GetOwnedNavigationBuilder&lt;TEntity&gt;()
    /// as if it were a static member of Location.
    /// </summary>
    extension(Location)
    {
        /// <summary>
        /// Maps a location owned by an entity to columns of the entity's table.
        /// </summary>
        public static Action<OwnedNavigationBuilder<TEntity, Location>> GetOwnedNavigationBuilder<TEntity>()
            where TEntity : class
            => builder =>
            {
                builder.Property(i => i.Street).HasMaxLength(200);
                builder.Property(i => i.FlatNumber).HasMaxLength(50);
                builder.Property(i => i.ZipCode).HasMaxLength(20);
                builder.Property(i => i.City).HasMaxLength(200);
                builder.Property(i => i.Country).HasMaxLength(200);
                // Precision 20 with scale 16 leaves four digits before the decimal point, enough
                // for coordinates up to ±180.
                builder.Property(i => i.Lat).HasPrecision(20, 16);
                builder.Property(i => i.Long).HasPrecision(20, 16);
                // Address is not stored, and no column is created for it.
                builder.Ignore(i => i.Address);
            };
    }
}
