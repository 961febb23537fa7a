/*
 * Entity Framework Core migration that adds a required boolean ContainsPolygon column to the
 * DeliveryBlocks table in Up and removes it in Down.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb
{
    /// <inheritdoc />
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20230821135159_AddedContainsPolygonColumnToDeliveryBlockTable")]
    public partial class AddedContainsPolygonColumnToDeliveryBlockTable : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The false default fills existing rows, which a non-nullable column needs; "bit" is
            // the SQL Server boolean type.
            migrationBuilder.AddColumn<bool>(
                name: "ContainsPolygon",
                table: "DeliveryBlocks",
                type: "bit",
                nullable: false,
                defaultValue: false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards its stored values, so reapplying Up resets every row to
            // false.
            migrationBuilder.DropColumn(
                name: "ContainsPolygon",
                table: "DeliveryBlocks");
        }
    }
}
