// Stand-in for Microsoft.EntityFrameworkCore.SqlServer.NetTopologySuite (not served): maps
// NetTopologySuite geometries to SQL Server geography columns, which is what the model and its
// migration scripts need. Values are written as literals from their WKT; binding them as
// parameters to a real server is not done here.
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.Extensions.DependencyInjection;
using NetTopologySuite.Geometries;

namespace Microsoft.EntityFrameworkCore;

public static class SqlServerNetTopologySuiteExtensions
{
    /// <summary>
    /// Lets the SQL Server provider map NetTopologySuite geometries to geography columns.
    /// </summary>
    public static SqlServerDbContextOptionsBuilder UseNetTopologySuite(this SqlServerDbContextOptionsBuilder optionsBuilder)
    {
        var coreOptionsBuilder = ((IRelationalDbContextOptionsBuilderInfrastructure)optionsBuilder).OptionsBuilder;
        var extension = coreOptionsBuilder.Options.FindExtension<GeographyOptionsExtension>() ?? new GeographyOptionsExtension();

        ((IDbContextOptionsBuilderInfrastructure)coreOptionsBuilder).AddOrUpdateExtension(extension);

        return optionsBuilder;
    }
}

public class GeographyOptionsExtension : IDbContextOptionsExtension
{
    private DbContextOptionsExtensionInfo _info;

    public DbContextOptionsExtensionInfo Info => _info ??= new ExtensionInfo(this);

    public void ApplyServices(IServiceCollection services)
        => new EntityFrameworkRelationalServicesBuilder(services)
            .TryAdd<IRelationalTypeMappingSourcePlugin, GeographyTypeMappingSourcePlugin>();

    public void Validate(IDbContextOptions options)
    {
    }

    private sealed class ExtensionInfo : DbContextOptionsExtensionInfo
    {
        public ExtensionInfo(IDbContextOptionsExtension extension) : base(extension)
        {
        }

        public override bool IsDatabaseProvider => false;

        public override string LogFragment => "using NetTopologySuite ";

        public override int GetServiceProviderHashCode() => 0;

        public override bool ShouldUseSameServiceProvider(DbContextOptionsExtensionInfo other) => other is ExtensionInfo;

        public override void PopulateDebugInfo(IDictionary<string, string> debugInfo)
            => debugInfo["SqlServer:UseNetTopologySuite"] = "1";
    }
}

/// <summary>
/// Finds the geography mapping for every geometry type, and for the geography store type.
/// </summary>
public class GeographyTypeMappingSourcePlugin : IRelationalTypeMappingSourcePlugin
{
    public RelationalTypeMapping FindMapping(in RelationalTypeMappingInfo mappingInfo)
    {
        var clrType = mappingInfo.ClrType;
        var storeTypeName = mappingInfo.StoreTypeNameBase ?? mappingInfo.StoreTypeName;

        if (clrType is not null && typeof(Geometry).IsAssignableFrom(clrType))
        {
            return new GeographyTypeMapping(clrType);
        }

        return clrType is null && string.Equals(storeTypeName, "geography", StringComparison.OrdinalIgnoreCase)
            ? new GeographyTypeMapping(typeof(Geometry))
            : null;
    }
}

public class GeographyTypeMapping : RelationalTypeMapping
{
    public GeographyTypeMapping(Type clrType)
        : base(new RelationalTypeMappingParameters(new CoreTypeMappingParameters(clrType), "geography"))
    {
    }

    protected GeographyTypeMapping(RelationalTypeMappingParameters parameters) : base(parameters)
    {
    }

    protected override RelationalTypeMapping Clone(RelationalTypeMappingParameters parameters)
        => new GeographyTypeMapping(parameters);

    protected override string GenerateNonNullSqlLiteral(object value)
    {
        var geometry = (Geometry)value;

        return $"geography::STGeomFromText('{geometry.AsText()}', {geometry.SRID})";
    }
}
