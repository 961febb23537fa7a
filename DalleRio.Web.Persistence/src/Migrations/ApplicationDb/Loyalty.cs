/*
 * Adds the loyalty schema: Loyalty.Customers holds one point account per customer with reserved,
 * available and total counters, and Loyalty.Ledgers records point entries against a customer, a
 * store and optionally an order. A ledger entry can point to a parent entry in the same table. Up
 * creates Customers before Ledgers because ledgers reference it, and the Stores and Orders tables
 * must already exist.
 */
using System;
using DalleRio.Web.Persistence;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb
{
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20230803210701_Loyalty")]
    public partial class Loyalty : Migration
    {
        /// <summary>
        /// Creates both tables, then one index per foreign key column of the ledger table.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The three point counters are non-nullable ints, so every customer row always carries
            // a value for each; Email is optional.
            migrationBuilder.CreateTable(
                name: "Loyalty.Customers",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    Etag = table.Column<long>(type: "bigint", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Email = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Active = table.Column<bool>(type: "bit", nullable: false),
                    ReservedPoints = table.Column<int>(type: "int", nullable: false),
                    AvailablePoints = table.Column<int>(type: "int", nullable: false),
                    TotalPoints = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    // Nonclustered primary key; no clustered index is created on either loyalty
                    // table here.
                    table.PrimaryKey("PK_Loyalty.Customers", x => x.Id)
                        .Annotation("SqlServer:Clustered", false);
                });

            // Points is required on every entry while AvailablePoints and ExpiresAt are nullable,
            // so an entry may carry no remaining count and no expiry. StoreId is required, so each
            // entry belongs to a store.
            migrationBuilder.CreateTable(
                name: "Loyalty.Ledgers",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    ParentId = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                    OrderId = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                    StoreId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    LoyaltyCustomerId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    Etag = table.Column<long>(type: "bigint", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ExpiresAt = table.Column<DateTime>(type: "datetime2", nullable: true),
                    Status = table.Column<int>(type: "int", nullable: false),
                    Type = table.Column<int>(type: "int", nullable: false),
                    Description = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Points = table.Column<int>(type: "int", nullable: false),
                    AvailablePoints = table.Column<int>(type: "int", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Loyalty.Ledgers", x => x.Id)
                        .Annotation("SqlServer:Clustered", false);
                    // Deleting a loyalty customer deletes all of that customer's ledger entries.
                    table.ForeignKey(
                        name: "FK_Loyalty.Ledgers_Loyalty.Customers_LoyaltyCustomerId",
                        column: x => x.LoyaltyCustomerId,
                        principalTable: "Loyalty.Customers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // No onDelete, so NoAction: SQL Server rejects deleting an order still
                    // referenced by a ledger entry. OrderId is nullable, so entries need no order.
                    table.ForeignKey(
                        name: "FK_Loyalty.Ledgers_Orders_OrderId",
                        column: x => x.OrderId,
                        principalTable: "Orders",
                        principalColumn: "Id");
                    // Self-reference from an entry to another entry in Loyalty.Ledgers. It stays
                    // NoAction because SQL Server rejects a cascading foreign key that points back
                    // to its own table; a parent entry can't be deleted while other entries name
                    // it as ParentId.
                    table.ForeignKey(
                        name: "FK_Loyalty.Ledgers_Loyalty.Ledgers_ParentId",
                        column: x => x.ParentId,
                        principalTable: "Loyalty.Ledgers",
                        principalColumn: "Id");
                    // Deleting a store deletes its ledger entries too, so a ledger row goes away
                    // when either its customer or its store is deleted.
                    table.ForeignKey(
                        name: "FK_Loyalty.Ledgers_Stores_StoreId",
                        column: x => x.StoreId,
                        principalTable: "Stores",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateIndex(
                name: "IX_Loyalty.Ledgers_LoyaltyCustomerId",
                table: "Loyalty.Ledgers",
                column: "LoyaltyCustomerId");

            migrationBuilder.CreateIndex(
                name: "IX_Loyalty.Ledgers_OrderId",
                table: "Loyalty.Ledgers",
                column: "OrderId");

            // Supports finding the child entries of a ledger entry and checking the self-reference
            // when a parent entry is deleted.
            migrationBuilder.CreateIndex(
                name: "IX_Loyalty.Ledgers_ParentId",
                table: "Loyalty.Ledgers",
                column: "ParentId");

            migrationBuilder.CreateIndex(
                name: "IX_Loyalty.Ledgers_StoreId",
                table: "Loyalty.Ledgers",
                column: "StoreId");
        }

        /// <summary>
        /// Undoes the loyalty step by removing both loyalty tables.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Ledgers is dropped before Customers, so any foreign key from ledger rows to
            // customers is gone before the customer table is removed.
            migrationBuilder.DropTable(
                name: "Loyalty.Ledgers");

            migrationBuilder.DropTable(
                name: "Loyalty.Customers");
        }
    }
}
