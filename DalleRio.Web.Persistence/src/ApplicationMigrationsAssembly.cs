/*
 * Sits in EF Core's migration pipeline: the base class finds the migration types, and
 * CreateMigration builds each one, passing in the context the migrator runs against.
 */
using System.Reflection;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Diagnostics;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Internal;
using Microsoft.Extensions.DependencyInjection;

namespace DalleRio.Web.Persistence;

/// <summary>
/// Creates each migration with the context it runs for, so migrations whose constructor takes
/// the ApplicationDbContext get it.
/// </summary>
#pragma warning disable EF1001
public class ApplicationMigrationsAssembly : MigrationsAssembly
{
    private readonly DbContext _dbContext;

    public ApplicationMigrationsAssembly(ICurrentDbContext currentContext,
        IDbContextOptions options,
        IMigrationsIdGenerator idGenerator,
        IDiagnosticsLogger<DbLoggerCategory.Migrations> logger) : base(currentContext, options, idGenerator, logger)
    {
        // The context is captured once, so every migration this instance creates receives the same
        // context object.
        _dbContext = currentContext.Context;
    }

    public override Migration CreateMigration(TypeInfo migrationClass, string activeProvider)
    {
        // Any declared constructor with parameters routes creation through ActivatorUtilities,
        // which can fill only the DbContext passed in; a parameter of any other type cannot be
        // resolved and creation throws.
        var migration = migrationClass.DeclaredConstructors.Any(i => i.GetParameters().Length > 0)
            ? (Migration)ActivatorUtilities.CreateInstance(EmptyServiceProvider.Instance, migrationClass.AsType(), _dbContext)
            : (Migration)Activator.CreateInstance(migrationClass.AsType())!;

        // Sets the provider name on the migration, so provider checks inside it see which provider
        // is running it.
        migration.ActiveProvider = activeProvider;

        return migration;
    }

    /// <summary>
    /// Returns null for every service, so only arguments passed in explicitly can satisfy
    /// constructor parameters.
    /// </summary>
    private class EmptyServiceProvider : IServiceProvider
    {
        public static readonly EmptyServiceProvider Instance = new();

        public object GetService(Type serviceType) => null;
    }
}
#pragma warning restore EF1001
