/*
 * An Entity Framework Core migration that reshapes the points columns on Loyalty.Customers and
 * adds a reservations table linked to customers, ledgers and stores. Up renames two existing
 * columns, adds two required integer columns, then creates the new table with its keys and
 * indexes. Down undoes these steps in reverse order: it drops the table, removes the added columns
 * and restores the old column names.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb
{
    /// <inheritdoc />
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20230803210702_LoyaltyPoints")]
    public partial class LoyaltyPoints : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // A rename keeps each row's existing value, so former TotalPoints data carries on as
            // SpendPoints, and likewise for AvailablePoints becoming Points.
            migrationBuilder.RenameColumn(
                name: "TotalPoints",
                table: "Loyalty.Customers",
                newName: "SpendPoints");

            migrationBuilder.RenameColumn(
                name: "AvailablePoints",
                table: "Loyalty.Customers",
                newName: "Points");

            // Adding a non-null column to a table that may already hold rows needs a value for
            // those rows, so every existing customer starts at 0 here and in PendingPoints.
            migrationBuilder.AddColumn<int>(
                name: "LifetimePoints",
                table: "Loyalty.Customers",
                type: "int",
                nullable: false,
                defaultValue: 0);

            migrationBuilder.AddColumn<int>(
                name: "PendingPoints",
                table: "Loyalty.Customers",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // The dots are part of the table name itself, because no schema argument is passed.
            migrationBuilder.CreateTable(
                name: "Loyalty.Ledgers.Reservations",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    LoyaltyCustomerId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    StoreId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    LoyaltyLedgerId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    PurchasePointsDelta = table.Column<long>(type: "bigint", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ReservedUntil = table.Column<DateTime>(type: "datetime2", nullable: false),
                    LedgerPointsDelta = table.Column<int>(type: "int", nullable: false),
                    ReceiptSummary = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Status = table.Column<int>(type: "int", nullable: false),
                    Error = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    DiscardedAt = table.Column<DateTime>(type: "datetime2", nullable: true),
                    TransactionId = table.Column<string>(type: "nvarchar(max)", nullable: true)
                },
                constraints: table =>
                {
                    // The primary key is made nonclustered because SQL Server allows only one
                    // clustered index per table, and that slot goes to the CreatedAt index below.
                    table.PrimaryKey("PK_Loyalty.Ledgers.Reservations", x => x.Id)
                        .Annotation("SqlServer:Clustered", false);
                    // NoAction on all three foreign keys means deleting a customer, ledger or
                    // store that still has reservations fails rather than cascading to them.
                    table.ForeignKey(
                        name: "FK_Loyalty.Ledgers.Reservations_Loyalty.Customers_LoyaltyCustomerId",
                        column: x => x.LoyaltyCustomerId,
                        principalTable: "Loyalty.Customers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.NoAction);
                    table.ForeignKey(
                        name: "FK_Loyalty.Ledgers.Reservations_Loyalty.Ledgers_LoyaltyLedgerId",
                        column: x => x.LoyaltyLedgerId,
                        principalTable: "Loyalty.Ledgers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.NoAction);
                    table.ForeignKey(
                        name: "FK_Loyalty.Ledgers.Reservations_Stores_StoreId",
                        column: x => x.StoreId,
                        principalTable: "Stores",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.NoAction);
                });

            // Clustering on CreatedAt stores rows in creation-time order, so rows inserted with
            // rising timestamps are appended at the end and time-range scans read neighbouring
            // pages.
            migrationBuilder.CreateIndex(
                name: "IX_Loyalty.Ledgers.Reservations_CreatedAt",
                table: "Loyalty.Ledgers.Reservations",
                column: "CreatedAt")
                .Annotation("SqlServer:Clustered", true);

            // Each foreign key column gets its own index, which supports joins from the principal
            // tables and the reference checks made when a principal row is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_Loyalty.Ledgers.Reservations_LoyaltyCustomerId",
                table: "Loyalty.Ledgers.Reservations",
                column: "LoyaltyCustomerId");

            migrationBuilder.CreateIndex(
                name: "IX_Loyalty.Ledgers.Reservations_LoyaltyLedgerId",
                table: "Loyalty.Ledgers.Reservations",
                column: "LoyaltyLedgerId");

            migrationBuilder.CreateIndex(
                name: "IX_Loyalty.Ledgers.Reservations_StoreId",
                table: "Loyalty.Ledgers.Reservations",
                column: "StoreId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name: "Loyalty.Ledgers.Reservations");

            // Dropping these columns discards their values, so rolling back loses any
            // LifetimePoints and PendingPoints data written since Up ran.
            migrationBuilder.DropColumn(
                name: "LifetimePoints",
                table: "Loyalty.Customers");

            migrationBuilder.DropColumn(
                name: "PendingPoints",
                table: "Loyalty.Customers");

            // These renames come last and restore the old names, so the values return to
            // TotalPoints and AvailablePoints unchanged.
            migrationBuilder.RenameColumn(
                name: "SpendPoints",
                table: "Loyalty.Customers",
                newName: "TotalPoints");

            migrationBuilder.RenameColumn(
                name: "Points",
                table: "Loyalty.Customers",
                newName: "AvailablePoints");
        }
    }
}
