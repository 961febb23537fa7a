/*
 * Reverses the application database's initial schema. Entity Framework Core runs this Down step of
 * the Initial migration when the database is rolled back past it. The step first removes two
 * foreign keys and then drops twenty-six tables in a fixed sequence, ending with Employees.
 */
using Microsoft.EntityFrameworkCore.Migrations;
using NetTopologySuite.Geometries;

#nullable disable

#pragma warning disable SA1506

namespace DalleRio.Web.Persistence._Migrations.ApplicationDb;

public partial class Initial : Migration
{
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // Removing this key means Employees.Shifts no longer points at Stores, so Stores can be
        // dropped before Employees.Shifts further down.
        migrationBuilder.DropForeignKey(
            name: "FK_Employees.Shifts_Stores_StoreId",
            table: "Employees.Shifts");

        // Without this key, Employees no longer points at Employees.Shifts, which lets
        // Employees.Shifts be dropped while Employees still exists.
        migrationBuilder.DropForeignKey(
            name: "FK_Employees_Employees.Shifts_CurrentShiftId",
            table: "Employees");

        // Each table is dropped before any table it still references. If a drop is moved ahead of
        // a table whose foreign key points at it, the database rejects the drop.
        migrationBuilder.DropTable(
            name: "DeliveryBlockRanges");

        migrationBuilder.DropTable(
            name: "Eboekhouden.Invoices");

        migrationBuilder.DropTable(
            name: "Employees.WalletLedgers");

        migrationBuilder.DropTable(
            name: "Menus.Versions");

        migrationBuilder.DropTable(
            name: "Orders.Discounts");

        migrationBuilder.DropTable(
            name: "Orders.External");

        migrationBuilder.DropTable(
            name: "Orders.Payments");

        migrationBuilder.DropTable(
            name: "PostCodeAreas");

        migrationBuilder.DropTable(
            name: "Settings.Organisation");

        migrationBuilder.DropTable(
            name: "Settings.Profile");

        migrationBuilder.DropTable(
            name: "Settings.Store");

        migrationBuilder.DropTable(
            name: "Stores-Employees");

        migrationBuilder.DropTable(
            name: "Stores.Printers");

        migrationBuilder.DropTable(
            name: "TimeShiftBlocks");

        migrationBuilder.DropTable(
            name: "DeliveryBlocks");

        migrationBuilder.DropTable(
            name: "Menus");

        migrationBuilder.DropTable(
            name: "Orders.Lines");

        migrationBuilder.DropTable(
            name: "Orders.Customers");

        migrationBuilder.DropTable(
            name: "SalesAreas");

        migrationBuilder.DropTable(
            name: "SalesChannels");

        migrationBuilder.DropTable(
            name: "TimeBlocks");

        migrationBuilder.DropTable(
            name: "Orders");

        migrationBuilder.DropTable(
            name: "Stores.ProductLines");

        // This drop and the two after it depend on the foreign keys removed at the top of this
        // method.
        migrationBuilder.DropTable(
            name: "Stores");

        migrationBuilder.DropTable(
            name: "Employees.Shifts");

        migrationBuilder.DropTable(
            name: "Employees");
    }
}
