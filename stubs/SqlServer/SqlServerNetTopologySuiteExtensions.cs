// Stand-in for Microsoft.EntityFrameworkCore.SqlServer.NetTopologySuite (not served): maps
// NetTopologySuite geometries to SQL Server geography columns, which is what the model and its
// migration scripts need. Values go to the server as geography parameters in SQL Server's own
// serialization and are read back from it; scripts write them as literals from their WKT.
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using System.Reflection;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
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

        // A column typed as geometry gets no mapping in this stub, and a geometry property always
        // maps to geography. The library maps either store type and only defaults to geography.
        return clrType is null && string.Equals(storeTypeName, "geography", StringComparison.OrdinalIgnoreCase)
            ? new GeographyTypeMapping(typeof(Geometry))
            : null;
    }
}

public class GeographyTypeMapping : RelationalTypeMapping
{
    private static readonly MethodInfo GetSqlBytesMethod = typeof(SqlDataReader).GetMethod(nameof(SqlDataReader.GetSqlBytes), new[] { typeof(int) })!;

    public GeographyTypeMapping(Type clrType)
        : base(new RelationalTypeMappingParameters(new CoreTypeMappingParameters(clrType,
            (ValueConverter)Activator.CreateInstance(typeof(GeographyValueConverter<>).MakeGenericType(clrType))), "geography"))
    {
    }

    protected GeographyTypeMapping(RelationalTypeMappingParameters parameters) : base(parameters)
    {
    }

    protected override RelationalTypeMapping Clone(RelationalTypeMappingParameters parameters)
        => new GeographyTypeMapping(parameters);

    public override MethodInfo GetDataReaderMethod() => GetSqlBytesMethod;

    protected override void ConfigureParameter(DbParameter parameter)
    {
        if (parameter is SqlParameter sqlParameter)
        {
            sqlParameter.SqlDbType = SqlDbType.Udt;
            sqlParameter.UdtTypeName = "geography";
        }
    }

    protected override string GenerateNonNullSqlLiteral(object value)
    {
        var geometry = value as Geometry ?? GeographySerializer.Read(((SqlBytes)value).Value);

        return $"geography::STGeomFromText('{geometry.AsText()}', {geometry.SRID})";
    }
}

public class GeographyValueConverter<TGeometry> : ValueConverter<TGeometry, SqlBytes>
    where TGeometry : Geometry
{
    public GeographyValueConverter()
        : base(v => new SqlBytes(GeographySerializer.Write(v)), v => (TGeometry)GeographySerializer.Read(v.Value))
    {
    }
}

/// <summary>
/// SQL Server's serialization of geography values (version 1): the SRID, a version and a flags
/// byte, then the points (latitude first), the figures (rings and strokes, by their first point)
/// and the shapes (by their parent shape and first figure).
/// </summary>
public static class GeographySerializer
{
    private const byte HasZ = 0x01, IsValid = 0x04;

    public static byte[] Write(Geometry geometry)
    {
        var points = new List<Coordinate>();
        var figures = new List<(byte Attribute, int Offset)>();
        var shapes = new List<(int Parent, int Figure, byte Type)>();
        AddShape(geometry, -1, points, figures, shapes);
        // Only Z is written, and M values are dropped; the library's writer keeps them.
        var hasZ = points.Any(i => !double.IsNaN(i.Z));

        using var stream = new MemoryStream();
        using var writer = new BinaryWriter(stream);
        writer.Write(geometry.SRID);
        writer.Write((byte)1);
        writer.Write((byte)(IsValid | (hasZ ? HasZ : 0)));
        writer.Write(points.Count);
        foreach (var point in points)
        {
            writer.Write(point.Y);
            writer.Write(point.X);
        }
        if (hasZ)
            points.ForEach(i => writer.Write(i.Z));
        writer.Write(figures.Count);
        foreach (var (attribute, offset) in figures)
        {
            writer.Write(attribute);
            writer.Write(offset);
        }
        writer.Write(shapes.Count);
        foreach (var (parent, figure, type) in shapes)
        {
            writer.Write(parent);
            writer.Write(figure);
            writer.Write(type);
        }
        return stream.ToArray();
    }

    public static Geometry Read(byte[] bytes)
    {
        using var reader = new BinaryReader(new MemoryStream(bytes));
        var srid = reader.ReadInt32();
        // Only the Z flag is read here; the version and every other flag are skipped, and figure
        // and shape lists are always expected. SQL Server leaves those lists out for a single
        // point or a single line segment (flag 0x08 or 0x10) and writes M values under flag 0x02.
        // The library's reader handles all of these.
        reader.ReadByte();
        var flags = reader.ReadByte();
        var factory = NetTopologySuite.NtsGeometryServices.Instance.CreateGeometryFactory(srid);
        var points = new Coordinate[reader.ReadInt32()];
        for (var i = 0; i < points.Length; i++)
        {
            var lat = reader.ReadDouble();
            points[i] = new CoordinateZ(reader.ReadDouble(), lat);
        }
        if ((flags & HasZ) != 0)
            foreach (var point in points)
                point.Z = reader.ReadDouble();
        var figures = Enumerable.Range(0, reader.ReadInt32()).Select(_ => (Attribute: reader.ReadByte(), Offset: reader.ReadInt32())).ToList();
        var shapes = Enumerable.Range(0, reader.ReadInt32()).Select(_ => (Parent: reader.ReadInt32(), Figure: reader.ReadInt32(), Type: reader.ReadByte())).ToList();

        Coordinate[] Figure(int figure)
            => points[figures[figure].Offset..(figure + 1 < figures.Count ? figures[figure + 1].Offset : points.Length)];

        IEnumerable<int> Figures(int shape)
        {
            if (shapes[shape].Figure < 0)
                return Enumerable.Empty<int>();
            var next = shapes.Skip(shape + 1).Select(i => i.Figure).FirstOrDefault(i => i >= 0, figures.Count);
            return Enumerable.Range(shapes[shape].Figure, next - shapes[shape].Figure);
        }

        Geometry Build(int shape)
        {
            var rings = Figures(shape).Select(Figure).ToList();
            var children = shapes.Select((s, i) => (s, i)).Where(i => i.s.Parent == shape).Select(i => Build(i.i)).ToArray();
            return shapes[shape].Type switch
            {
                1 => rings.Count == 0 ? factory.CreatePoint() : factory.CreatePoint(rings[0][0]),
                2 => factory.CreateLineString(rings.FirstOrDefault() ?? Array.Empty<Coordinate>()),
                3 => rings.Count == 0 ? factory.CreatePolygon() : factory.CreatePolygon(factory.CreateLinearRing(rings[0]), rings.Skip(1).Select(factory.CreateLinearRing).ToArray()),
                4 => factory.CreateMultiPoint(children.Cast<Point>().ToArray()),
                5 => factory.CreateMultiLineString(children.Cast<LineString>().ToArray()),
                6 => factory.CreateMultiPolygon(children.Cast<Polygon>().ToArray()),
                _ => factory.CreateGeometryCollection(children)
            };
        }

        return Build(0);
    }

    private static void AddShape(Geometry geometry, int parent, List<Coordinate> points, List<(byte, int)> figures, List<(int, int, byte)> shapes)
    {
        var shape = shapes.Count;
        shapes.Add((parent, geometry.IsEmpty ? -1 : figures.Count, geometry switch
        {
            Point => 1, LineString => 2, Polygon => 3, MultiPoint => 4, MultiLineString => 5, MultiPolygon => 6, _ => 7
        }));
        switch (geometry)
        {
            case GeometryCollection collection:
                foreach (var child in collection.Geometries)
                    AddShape(child, shape, points, figures, shapes);
                break;
            case Polygon polygon when !polygon.IsEmpty:
                figures.Add((2, points.Count));
                points.AddRange(polygon.ExteriorRing.Coordinates);
                foreach (var hole in polygon.InteriorRings)
                {
                    figures.Add((0, points.Count));
                    points.AddRange(hole.Coordinates);
                }
                break;
            case Point or LineString when !geometry.IsEmpty:
                figures.Add((1, points.Count));
                points.AddRange(geometry.Coordinates);
                break;
        }
    }
}
