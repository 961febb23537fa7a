/*
 * Migration that moves five foreign keys onto cascade delete and, on rollback, back again. Up
 * drops each key and re-creates it with the same name, column and principal but with
 * ReferentialAction.Cascade. Down drops the same five keys and re-creates them with no onDelete
 * argument, so they take AddForeignKey's default of NoAction. In both methods every drop comes
 * before every add, because a key's delete rule is changed by replacing the constraint, and two
 * constraints with one name can't exist side by side. The Migration attribute's id orders this
 * step among ApplicationDbContext's other migrations.
 */
#nullable disable

using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb
{
    /// <inheritdoc />
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20231026221213_ChangeDeleteBehaviors")]
    public partial class ChangeDeleteBehaviors : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Only the constraints are dropped here: the StoreId, OrderId and LoyaltyCustomerId
            // columns and their values stay as they are, so no rows change in this step.
            migrationBuilder.DropForeignKey(
                name: "FK_DeliveryBlocks_Stores_StoreId",
                table: "DeliveryBlocks");

            migrationBuilder.DropForeignKey(
                name: "FK_Loyalty.Ledgers_Orders_OrderId",
                table: "Loyalty.Ledgers");

            migrationBuilder.DropForeignKey(
                name: "FK_Loyalty.Ledgers.Reservations_Loyalty.Customers_LoyaltyCustomerId",
                table: "Loyalty.Ledgers.Reservations");

            migrationBuilder.DropForeignKey(
                name: "FK_Loyalty.Ledgers.Reservations_Stores_StoreId",
                table: "Loyalty.Ledgers.Reservations");

            migrationBuilder.DropForeignKey(
                name: "FK_Orders_Stores_StoreId",
                table: "Orders");

            // With Cascade, deleting a Stores row also deletes the DeliveryBlocks rows that
            // reference it, rather than the delete being refused while they exist.
            migrationBuilder.AddForeignKey(
                name: "FK_DeliveryBlocks_Stores_StoreId",
                table: "DeliveryBlocks",
                column: "StoreId",
                principalTable: "Stores",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // Deleting an order now also removes the Loyalty.Ledgers rows that point at it through
            // OrderId.
            migrationBuilder.AddForeignKey(
                name: "FK_Loyalty.Ledgers_Orders_OrderId",
                table: "Loyalty.Ledgers",
                column: "OrderId",
                principalTable: "Orders",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            migrationBuilder.AddForeignKey(
                name: "FK_Loyalty.Ledgers.Reservations_Loyalty.Customers_LoyaltyCustomerId",
                table: "Loyalty.Ledgers.Reservations",
                column: "LoyaltyCustomerId",
                principalTable: "Loyalty.Customers",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // Reservations now have two cascading parents, so a reservation goes when either its
            // store or its loyalty customer is deleted.
            migrationBuilder.AddForeignKey(
                name: "FK_Loyalty.Ledgers.Reservations_Stores_StoreId",
                table: "Loyalty.Ledgers.Reservations",
                column: "StoreId",
                principalTable: "Stores",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);

            // Together with the ledger key above this forms a chain: deleting one store removes
            // its orders, and through them each of those orders' ledger rows, in a single delete.
            migrationBuilder.AddForeignKey(
                name: "FK_Orders_Stores_StoreId",
                table: "Orders",
                column: "StoreId",
                principalTable: "Stores",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Down first drops the cascading keys Up created, in the same order, so it can
            // re-create them under the same names.
            migrationBuilder.DropForeignKey(
                name: "FK_DeliveryBlocks_Stores_StoreId",
                table: "DeliveryBlocks");

            migrationBuilder.DropForeignKey(
                name: "FK_Loyalty.Ledgers_Orders_OrderId",
                table: "Loyalty.Ledgers");

            migrationBuilder.DropForeignKey(
                name: "FK_Loyalty.Ledgers.Reservations_Loyalty.Customers_LoyaltyCustomerId",
                table: "Loyalty.Ledgers.Reservations");

            migrationBuilder.DropForeignKey(
                name: "FK_Loyalty.Ledgers.Reservations_Stores_StoreId",
                table: "Loyalty.Ledgers.Reservations");

            migrationBuilder.DropForeignKey(
                name: "FK_Orders_Stores_StoreId",
                table: "Orders");

            // Leaving out onDelete gives NoAction, so after a rollback a store that still has
            // delivery blocks can't be deleted until those rows are removed or repointed.
            migrationBuilder.AddForeignKey(
                name: "FK_DeliveryBlocks_Stores_StoreId",
                table: "DeliveryBlocks",
                column: "StoreId",
                principalTable: "Stores",
                principalColumn: "Id");

            migrationBuilder.AddForeignKey(
                name: "FK_Loyalty.Ledgers_Orders_OrderId",
                table: "Loyalty.Ledgers",
                column: "OrderId",
                principalTable: "Orders",
                principalColumn: "Id");

            migrationBuilder.AddForeignKey(
                name: "FK_Loyalty.Ledgers.Reservations_Loyalty.Customers_LoyaltyCustomerId",
                table: "Loyalty.Ledgers.Reservations",
                column: "LoyaltyCustomerId",
                principalTable: "Loyalty.Customers",
                principalColumn: "Id");

            migrationBuilder.AddForeignKey(
                name: "FK_Loyalty.Ledgers.Reservations_Stores_StoreId",
                table: "Loyalty.Ledgers.Reservations",
                column: "StoreId",
                principalTable: "Stores",
                principalColumn: "Id");

            // The same holds for Orders: after rollback, a store that still has orders blocks its
            // own deletion again.
            migrationBuilder.AddForeignKey(
                name: "FK_Orders_Stores_StoreId",
                table: "Orders",
                column: "StoreId",
                principalTable: "Stores",
                principalColumn: "Id");
        }
    }
}
