/*
 * Adds an optional SubGroupName text column of up to 100 characters to the Orders.Lines table, and
 * removes it again when the migration is rolled back.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb
{
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20240625112310_AddSubGroupNameToOrderLine")]
    public partial class AddSubGroupNameToOrderLine : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so existing order lines simply get NULL and need no default value.
            migrationBuilder.AddColumn<string>(
                name: "SubGroupName",
                table: "Orders.Lines",
                type: "nvarchar(100)",
                maxLength: 100,
                nullable: true);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards any sub-group names already stored in it.
            migrationBuilder.DropColumn(
                name: "SubGroupName",
                table: "Orders.Lines");
        }
    }
}
