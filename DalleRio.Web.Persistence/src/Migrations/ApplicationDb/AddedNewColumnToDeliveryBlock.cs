/*
 * Adds a nullable geography polygon column and a non-null bit flag that defaults to true to the
 * DeliveryBlocks table, and drops both again on rollback, so applying Up and then Down restores
 * the earlier schema.
 */
using DalleRio.Web.Persistence;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using NetTopologySuite.Geometries;
#nullable disable

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb
{
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20230814145504_AddedNewColumnToDeliveryBlock")]
    public partial class AddedNewColumnToDeliveryBlock : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so rows that already exist need no polygon value when the column is added.
            migrationBuilder.AddColumn<Polygon>(
                name: "DeliveryPolygonArea",
                table: "DeliveryBlocks",
                type: "geography",
                nullable: true);

            // The default of true fills every existing row, which a non-null column requires when
            // it is added to a table that already holds rows.
            migrationBuilder.AddColumn<bool>(
                name: "IsActive",
                table: "DeliveryBlocks",
                type: "bit",
                nullable: false,
                defaultValue: true);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping these columns discards their stored data, so running Up again gives null
            // polygons and true flags rather than the old values.
            migrationBuilder.DropColumn(
                name: "DeliveryPolygonArea",
                table: "DeliveryBlocks");

            migrationBuilder.DropColumn(
                name: "IsActive",
                table: "DeliveryBlocks");
        }
    }
}
