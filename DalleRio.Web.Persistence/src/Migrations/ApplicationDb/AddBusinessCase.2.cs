/*
 * Reverts the business-case migration by removing the business-case table and the BusinessCaseId,
 * DayClosureId and LockStatus columns from the order line and payment tables. Steps run in
 * dependency order: foreign keys, then the table, then indexes, then columns.
 */
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb
{
    public partial class AddBusinessCase : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Both foreign keys point at the business-case table, so they are dropped first;
            // otherwise dropping that table would fail on the remaining references.
            migrationBuilder.DropForeignKey(
                name: "FK_Orders.Lines_Order.Security.TSE.BusinessCases_BusinessCaseId",
                table: "Orders.Lines");

            migrationBuilder.DropForeignKey(
                name: "FK_Orders.Payments_Order.Security.TSE.BusinessCases_BusinessCaseId",
                table: "Orders.Payments");

            migrationBuilder.DropTable(
                name: "Order.Security.TSE.BusinessCases");

            // Each index covers a BusinessCaseId column, so it goes before the column it indexes.
            migrationBuilder.DropIndex(
                name: "IX_Orders.Payments_BusinessCaseId",
                table: "Orders.Payments");

            migrationBuilder.DropIndex(
                name: "IX_Orders.Lines_BusinessCaseId",
                table: "Orders.Lines");

            migrationBuilder.DropColumn(
                name: "BusinessCaseId",
                table: "Orders.Payments");

            migrationBuilder.DropColumn(
                name: "DayClosureId",
                table: "Orders.Payments");

            migrationBuilder.DropColumn(
                name: "LockStatus",
                table: "Orders.Payments");

            migrationBuilder.DropColumn(
                name: "BusinessCaseId",
                table: "Orders.Lines");

            migrationBuilder.DropColumn(
                name: "DayClosureId",
                table: "Orders.Lines");

            migrationBuilder.DropColumn(
                name: "LockStatus",
                table: "Orders.Lines");
        }
    }
}
