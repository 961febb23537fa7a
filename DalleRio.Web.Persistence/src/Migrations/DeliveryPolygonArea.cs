/*
 * Changes the DeliveryPolygonArea column of DeliveryBlocks from nvarchar(max) text to a SQL Server
 * geography column mapped to a NetTopologySuite Polygon, and Down turns it back into text.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;
using NetTopologySuite.Geometries;

#nullable disable

namespace DalleRio.Web.Persistence.Migrations
{
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20230903194750_DeliveryPolygonArea")]
    public partial class DeliveryPolygonArea : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The old* arguments describe the column's current text shape. The column stays
            // nullable on both sides.
            migrationBuilder.AlterColumn<Polygon>(
                name: "DeliveryPolygonArea",
                table: "DeliveryBlocks",
                type: "geography",
                nullable: true,
                oldClrType: typeof(string),
                oldType: "nvarchar(max)",
                oldNullable: true);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Mirrors Up with the old and new types swapped, so rolling back restores
            // nvarchar(max).
            migrationBuilder.AlterColumn<string>(
                name: "DeliveryPolygonArea",
                table: "DeliveryBlocks",
                type: "nvarchar(max)",
                nullable: true,
                oldClrType: typeof(Polygon),
                oldType: "geography",
                oldNullable: true);
        }
    }
}
