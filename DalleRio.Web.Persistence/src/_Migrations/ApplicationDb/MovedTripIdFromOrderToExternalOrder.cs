/*
 * Moves the nullable trip reference from Orders to Orders.External, copying each value across
 * through the OrderId link, and Down moves it back. Each direction runs the same sequence: drop
 * the old foreign key and index, add the new column, copy the data with raw SQL, drop the old
 * column, then rebuild the index and foreign key on the receiving table. The copy must run after
 * the new column exists and before the old one is dropped, or the values are lost.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace DalleRio.Web.Persistence._Migrations.ApplicationDb
{
    /// <inheritdoc />
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20240830213650_MovedTripIdFromOrderToExternalOrder")]
    public partial class MovedTripIdFromOrderToExternalOrder : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The foreign key and index on TripId must be removed before the column they cover can
            // be dropped.
            migrationBuilder.DropForeignKey(
                "FK_Orders_Employees.Trips_TripId",
                "Orders");

            migrationBuilder.DropIndex(
                "IX_Orders_TripId",
                "Orders");

            migrationBuilder.AddColumn<Guid>(
                name: "TripId",
                table: "Orders.External",
                type: "uniqueidentifier",
                nullable: true);

            // Only orders with a matching external row pass their TripId on; when several external
            // rows share one OrderId, each of them receives the same value.
            migrationBuilder.Sql(
                "UPDATE ExternalOrders SET ExternalOrders.TripId = Orders.TripId " +
                "FROM [Orders.External] AS ExternalOrders " +
                "INNER JOIN Orders ON Orders.Id = ExternalOrders.OrderId");

            // Runs only after the copy above, because that statement reads from this column.
            migrationBuilder.DropColumn(
                name: "TripId",
                table: "Orders");

            migrationBuilder.CreateIndex(
                name: "IX_Orders.External_TripId",
                table: "Orders.External",
                column: "TripId");

            // No onDelete argument is passed, so the builder's default referential action applies.
            migrationBuilder.AddForeignKey(
                name: "FK_Orders.External_Employees.Trips_TripId",
                table: "Orders.External",
                column: "TripId",
                principalTable: "Employees.Trips",
                principalColumn: "Id");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Mirrors Up step for step, with the two tables swapped.
            migrationBuilder.DropForeignKey(
                name: "FK_Orders.External_Employees.Trips_TripId",
                table: "Orders.External");

            migrationBuilder.DropIndex(
                name: "IX_Orders.External_TripId",
                table: "Orders.External");

            migrationBuilder.AddColumn<Guid>(
                name: "TripId",
                table: "Orders",
                type: "uniqueidentifier",
                nullable: true);

            // If one order has several external rows with different TripId values, SQL Server's
            // UPDATE with FROM writes just one of them, and which one is not defined.
            migrationBuilder.Sql(
                "UPDATE Orders SET Orders.TripId = ExternalOrders.TripId " +
                "FROM Orders " +
                "INNER JOIN [Orders.External] AS ExternalOrders ON Orders.Id = ExternalOrders.OrderId");

            migrationBuilder.DropColumn(
                name: "TripId",
                table: "Orders.External");

            migrationBuilder.CreateIndex(
                name: "IX_Orders_TripId",
                table: "Orders",
                column: "TripId");

            migrationBuilder.AddForeignKey(
                name: "FK_Orders_Employees.Trips_TripId",
                table: "Orders",
                column: "TripId",
                principalTable: "Employees.Trips",
                principalColumn: "Id");
        }
    }
}
