/*
 * Schema migration that adds a required integer column, OrderLineTypes, to the "Orders.Lines"
 * table in Up and removes it in Down.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb
{
    /// <inheritdoc />
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20240507112209_AddOrderLineTypesToOrderLines")]
    public partial class AddOrderLineTypesToOrderLines : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is non-nullable, so existing rows are filled with the default 0.
            migrationBuilder.AddColumn<int>(
                name: "OrderLineTypes",
                table: "Orders.Lines",
                type: "int",
                nullable: false,
                defaultValue: 0);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards its stored values, and running Up again resets every
            // row to 0.
            migrationBuilder.DropColumn(
                name: "OrderLineTypes",
                table: "Orders.Lines");
        }
    }
}
