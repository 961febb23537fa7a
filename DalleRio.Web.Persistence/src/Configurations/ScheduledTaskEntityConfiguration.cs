/*
 * Maps scheduled tasks to the ScheduledTasks table with rows clustered by CreatedAt behind a
 * non-clustered Id. It gives the state flags and Interval database defaults, so a row inserted
 * without them starts not repetitive, not paused, not run and not complete, with an Interval of 0.
 */
using DalleRio.Web.Persistence.Entities;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace DalleRio.Web.Persistence.Configurations;

public class ScheduledTaskEntityConfiguration : IEntityTypeConfiguration<ScheduledTaskEntity>
{
    public void Configure(EntityTypeBuilder<ScheduledTaskEntity> builder)
    {
        builder.ToTable("ScheduledTasks");
        builder.HasKey(i => i.Id).IsClustered(false);
        builder.Property(i => i.Id).ValueGeneratedOnAdd();

        builder.HasIndex(i => i.CreatedAt).IsClustered();

        builder.Property(i => i.IsRepetitive)
            .HasDefaultValue(false);

        builder.Property(i => i.IsPaused)
            .HasDefaultValue(false);

        builder.Property(i => i.HasRun)
            .HasDefaultValue(false);

        builder.Property(i => i.IsComplete)
            .HasDefaultValue(false);

        builder.Property(i => i.Interval)
            .HasDefaultValue(0);

        // The ExecutionResult column holds at most 500 characters.
        builder.Property(i => i.ExecutionResult)
            .HasMaxLength(500);

    }
}
