/*
 * Entity Framework Core migration that adds a PrintIndividualKitchenReceipt flag column to the
 * Orders.Lines table, and removes it again on rollback.
 */
#nullable disable

using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using DalleRio.Web.Persistence;

namespace DalleRio.Web.Persistence._Migrations.ApplicationDb;

[DbContext(typeof(ApplicationDbContext))]
[Migration("20240203210523_OrderLine_PrintIndividualKitchenReceipt")]
public partial class OrderLinePrintIndividualKitchenReceipt : Migration
{
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // The column is non-nullable, so the false default gives every existing line a value.
        migrationBuilder.AddColumn<bool>(
            name: "PrintIndividualKitchenReceipt",
            table: "Orders.Lines",
            type: "bit",
            nullable: false,
            defaultValue: false);
    }

    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // Dropping the column discards every stored flag value.
        migrationBuilder.DropColumn(
            name: "PrintIndividualKitchenReceipt",
            table: "Orders.Lines");
    }
}
