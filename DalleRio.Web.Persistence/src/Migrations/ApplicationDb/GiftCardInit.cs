/*
 * Creates the gift card schema: GiftCards holds each card's code, amounts and validity,
 * GiftCards.Stores links cards to stores, and GiftCards.Transactions records entries against a
 * card. Up creates GiftCards first because both other tables point to it by foreign key, and Down
 * removes them in reverse order. The Stores and Orders tables must already exist when Up runs,
 * since the link and transaction tables reference them.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using NetTopologySuite.Geometries;

#nullable disable
namespace DalleRio.Web.Persistence.Migrations.ApplicationDb
{
    using ApplicationDb;

    public partial class GiftCardInit : Migration
    {
        /// <summary>
        /// Builds the three tables, then the indexes on their foreign key columns; every table keys
        /// its rows by a Guid Id.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // InitialAmount and CurrentAmount use decimal(18,4), which holds up to fourteen
            // integer and four fractional digits, so 25.5 is stored as 25.5000. Code is required,
            // while EmailAddress and UserId are nullable, so a card can exist without being tied
            // to a user.
            migrationBuilder.CreateTable(
                name: "GiftCards",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    ActivationAt = table.Column<DateTime>(type: "datetime2", nullable: true),
                    ExpireAt = table.Column<DateTime>(type: "datetime2", nullable: true),
                    ValidityPeriodInDays = table.Column<int>(type: "int", nullable: false),
                    Code = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    InitialAmount = table.Column<decimal>(type: "decimal(18,4)", nullable: false),
                    CurrentAmount = table.Column<decimal>(type: "decimal(18,4)", nullable: false),
                    EmailAddress = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    UserId = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                    Type = table.Column<int>(type: "int", nullable: false),
                    Etag = table.Column<long>(type: "bigint", nullable: false)
                },
                constraints: table =>
                {
                    // The primary key is nonclustered, and nothing in this migration creates a
                    // clustered index on GiftCards.
                    table.PrimaryKey("PK_GiftCards", x => x.Id)
                        .Annotation("SqlServer:Clustered", false);
                });

            // Join table with one row per card and store pair; it has its own Id rather than a
            // composite key, so no constraint here stops the same pair being stored twice.
            migrationBuilder.CreateTable(
                name: "GiftCards.Stores",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    StoreId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    GiftCardId = table.Column<Guid>(type: "uniqueidentifier", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_GiftCards.Stores", x => x.Id)
                        .Annotation("SqlServer:Clustered", false);
                    // Deleting a gift card deletes its store links.
                    table.ForeignKey(
                        name: "FK_GiftCards.Stores_GiftCards_GiftCardId",
                        column: x => x.GiftCardId,
                        principalTable: "GiftCards",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // Deleting a store deletes its links as well, while the gift cards themselves
                    // remain.
                    table.ForeignKey(
                        name: "FK_GiftCards.Stores_Stores_StoreId",
                        column: x => x.StoreId,
                        principalTable: "Stores",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Together with the StoreId index below, this lets lookups run from either side: the
            // stores of a card or the cards of a store.
            migrationBuilder.CreateIndex(
                name: "IX_GiftCards.Stores_GiftCardId",
                table: "GiftCards.Stores",
                column: "GiftCardId");

            migrationBuilder.CreateIndex(
                name: "IX_GiftCards.Stores_StoreId",
                table: "GiftCards.Stores",
                column: "StoreId");

            // Each transaction belongs to exactly one card, while StoreId and OrderId are
            // nullable, so a transaction may carry neither; Amount uses the same decimal(18,4) as
            // the card balances.
            migrationBuilder.CreateTable(
                name: "GiftCards.Transactions",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    GiftCardId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    StoreId = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                    OrderId = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                    TransactionAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Amount = table.Column<decimal>(type: "decimal(18,4)", nullable: false),
                    TransactionType = table.Column<int>(type: "int", nullable: false),
                    TransactionSource = table.Column<int>(type: "int", nullable: false),
                    HandleId = table.Column<string>(type: "nvarchar(max)", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_GiftCards.Transactions", x => x.Id)
                        .Annotation("SqlServer:Clustered", false);
                    // Deleting a gift card also deletes its whole transaction history.
                    table.ForeignKey(
                        name: "FK_GiftCards.Transactions_GiftCards_GiftCardId",
                        column: x => x.GiftCardId,
                        principalTable: "GiftCards",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // No onDelete is given, so the default NoAction applies: SQL Server rejects
                    // deleting an order that a transaction still references.
                    table.ForeignKey(
                        name: "FK_GiftCards.Transactions_Orders_OrderId",
                        column: x => x.OrderId,
                        principalTable: "Orders",
                        principalColumn: "Id");
                    // Same NoAction rule for stores, unlike GiftCards.Stores, where deleting a
                    // store cascades.
                    table.ForeignKey(
                        name: "FK_GiftCards.Transactions_Stores_StoreId",
                        column: x => x.StoreId,
                        principalTable: "Stores",
                        principalColumn: "Id");
                });

            migrationBuilder.CreateIndex(
                name: "IX_GiftCards.Transactions_GiftCardId",
                table: "GiftCards.Transactions",
                column: "GiftCardId");

            migrationBuilder.CreateIndex(
                name: "IX_GiftCards.Transactions_OrderId",
                table: "GiftCards.Transactions",
                column: "OrderId");

            migrationBuilder.CreateIndex(
                name: "IX_GiftCards.Transactions_StoreId",
                table: "GiftCards.Transactions",
                column: "StoreId");
        }

        /// <summary>
        /// Reverses the gift card schema; the linking and transaction tables are dropped before
        /// "GiftCards" itself, so the tables that reference gift cards go first.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // A null schema means the default schema, the same one CreateTable used in Up when no
            // schema was given.
            migrationBuilder.DropTable(
                name:"GiftCards.Stores",
                schema: null);

            migrationBuilder.DropTable(
                name: "GiftCards.Transactions",
                schema: null);

            // Dropped last because the store links and transactions may reference it.
            migrationBuilder.DropTable(
                name: "GiftCards",
                schema: null);
        }
    }
}
