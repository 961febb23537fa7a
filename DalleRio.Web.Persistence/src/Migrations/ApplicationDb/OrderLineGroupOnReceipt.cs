/*
 * Adds a non-nullable boolean GroupOnReceipt column to the Orders.Lines table when the migration
 * is applied, and drops it when the migration is reverted.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
#nullable disable

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb
{
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20240129115937_OrderLine_GroupOnReceipt")]
    public partial class OrderLineGroupOnReceipt : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Existing rows get false, because a non-nullable column added to a populated table
            // needs a default value to fill them.
            migrationBuilder.AddColumn<bool>(
                name: "GroupOnReceipt",
                table: "Orders.Lines",
                type: "bit",
                nullable: false,
                defaultValue: false);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Reverting discards any values stored in this column.
            migrationBuilder.DropColumn(name: "GroupOnReceipt",  table: "Orders.Lines");
        }
    }
}
