/*
 * Adds restaurant service data on top of existing orders: Orders.Restaurant holds restaurant
 * records with waiter, current course and audit fields, Orders.Restaurant.TableAssignments ties
 * such a record and its order to tables, and Orders.Restaurant.Orderlines holds the served items
 * with prices, tax, course and kitchen flags. Up creates Orders.Restaurant first, since both other
 * tables reference it. Orders, Stores and Order.Security.TSE.BusinessCases must already exist. Two
 * of the tables store their rows clustered by CreatedAt rather than by their Guid keys.
 */
namespace DalleRio.Web.Persistence.Migrations.ApplicationDb
{
    using System;
    using System.Linq.Expressions;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Migrations;
    using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
    using NetTopologySuite.Geometries;

    public partial class OrderRestaurant : Migration
    {
        /// <summary>
        /// Each table is followed by its indexes, parent first; creating a child table before
        /// Orders.Restaurant would leave its foreign key pointing at a table that does not exist
        /// yet.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // OrderId is required and gets no unique index, so the schema itself allows more than
            // one restaurant record per order. WaiterId is a plain Guid with no foreign key, and
            // CompletedAt and LastModifiedAt stay null until set.
            migrationBuilder.CreateTable(
                name: "Orders.Restaurant",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    StoreId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    OrderId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    WaiterId = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                    CurrentCourse = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    CreatedBy = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    LastModifiedBy = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    LastModifiedAt = table.Column<DateTime>(type: "datetime2", nullable: true),
                    CompletedAt = table.Column<DateTime>(type: "datetime2", nullable: true),
                    Etag = table.Column<long>(type: "bigint", nullable: false)
                },
                constraints: table =>
                {
                    // The primary key is nonclustered, which leaves the single clustered index per
                    // table free for the CreatedAt index below.
                    table.PrimaryKey("PK_Orders.Restaurant", x => x.Id)
                        .Annotation("SqlServer:Clustered", false);
                    // Deleting an order deletes its restaurant records and, through the cascade on
                    // RestaurantId below, their table assignments.
                    table.ForeignKey(
                        name: "FK_Orders.Restaurant_Orders_OrderId",
                        column: x => x.OrderId,
                        principalTable: "Orders",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // No onDelete, so NoAction: SQL Server rejects deleting a store still
                    // referenced by a restaurant record.
                    table.ForeignKey(
                        name: "FK_Orders.Restaurant_Stores_StoreId",
                        column: x => x.StoreId,
                        principalTable: "Stores",
                        principalColumn: "Id");
                });

            // Clustered index on CreatedAt: rows are stored physically in creation time order, so
            // time range reads touch adjacent pages. The index is not unique, and SQL Server adds
            // a hidden uniquifier to rows that share a timestamp.
            migrationBuilder.CreateIndex(
                name: "IX_Orders.Restaurant_CreatedAt",
                table: "Orders.Restaurant",
                column: "CreatedAt")
                .Annotation("SqlServer:Clustered", true);

            migrationBuilder.CreateIndex(
                name: "IX_Orders.Restaurant_OrderId",
                table: "Orders.Restaurant",
                column: "OrderId");

            migrationBuilder.CreateIndex(
                name: "IX_Orders.Restaurant_StoreId",
                table: "Orders.Restaurant",
                column: "StoreId");

            // Each assignment links a restaurant record and its order to a TableId; TableId has no
            // foreign key here, and a restaurant record can have many assignment rows.
            migrationBuilder.CreateTable(
                name: "Orders.Restaurant.TableAssignments",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    RestaurantId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    OrderId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    TableId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    IsOpen = table.Column<bool>(type: "bit", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Orders.Restaurant.TableAssignments", x => x.Id)
                        .Annotation("SqlServer:Clustered", false);
                    // OrderId stays NoAction while RestaurantId cascades: Orders already cascades
                    // to Orders.Restaurant, which cascades here, and SQL Server rejects a second
                    // cascading path from Orders into the same table.
                    table.ForeignKey(
                        name: "FK_Orders.Restaurant.TableAssignments_Orders_OrderId",
                        column: x => x.OrderId,
                        principalTable: "Orders",
                        principalColumn: "Id");
                    // Deleting a restaurant record deletes its table assignments.
                    table.ForeignKey(
                        name: "FK_Orders.Restaurant.TableAssignments_Orders.Restaurant_RestaurantId",
                        column: x => x.RestaurantId,
                        principalTable: "Orders.Restaurant",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateIndex(
                name: "IX_Orders.Restaurant.TableAssignments_OrderId",
                table: "Orders.Restaurant.TableAssignments",
                column: "OrderId");

            migrationBuilder.CreateIndex(
                name: "IX_Orders.Restaurant.TableAssignments_RestaurantId",
                table: "Orders.Restaurant.TableAssignments",
                column: "RestaurantId");

            // OrderId is required but OrderRestaurantId is nullable, so a line can belong to an
            // order without a restaurant record; WaiterId is required. Name and the group names
            // are capped at 100 characters and TaxName at 50. Every money and tax column is
            // decimal(14,6), up to eight integer and six fractional digits, so the largest value
            // is 99999999.999999.
            migrationBuilder.CreateTable(
                name: "Orders.Restaurant.Orderlines",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    OrderId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    OrderRestaurantId = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                    WaiterId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    Name = table.Column<string>(type: "nvarchar(100)", maxLength: 100, nullable: true),
                    KitchenReceiptText = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    GroupName = table.Column<string>(type: "nvarchar(100)", maxLength: 100, nullable: true),
                    SubGroupName = table.Column<string>(type: "nvarchar(100)", maxLength: 100, nullable: true),
                    ItemComment = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Course = table.Column<int>(type: "int", nullable: false),
                    IsPrinted = table.Column<bool>(type: "bit", nullable: false),
                    IsCompletedKitchenScreen = table.Column<bool>(type: "bit", nullable: false),
                    LinePrice = table.Column<decimal>(type: "decimal(14,6)", nullable: false),
                    LinePriceExTax = table.Column<decimal>(type: "decimal(14,6)", nullable: false),
                    LinePriceTax = table.Column<decimal>(type: "decimal(14,6)", nullable: false),
                    Price = table.Column<decimal>(type: "decimal(14,6)", nullable: false),
                    PriceExTax = table.Column<decimal>(type: "decimal(14,6)", nullable: false),
                    PriceTax = table.Column<decimal>(type: "decimal(14,6)", nullable: false),
                    Quantity = table.Column<int>(type: "int", nullable: false),
                    LinePosition = table.Column<int>(type: "int", nullable: false),
                    TaxPercentage = table.Column<decimal>(type: "decimal(14,6)", nullable: false),
                    TaxName = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: true),
                    Immutable = table.Column<bool>(type: "bit", nullable: false),
                    PublicId = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    BusinessCaseId = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                    DayClosureId = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                    LockStatus = table.Column<int>(type: "int", nullable: true),
                    PrintIndividualKitchenReceipt = table.Column<bool>(type: "bit", nullable: false),
                    OrderLineType = table.Column<int>(type: "int", nullable: false),
                    CreatedBy = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    LastModifiedBy = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    LastModifiedAt = table.Column<DateTime>(type: "datetime2", nullable: true),
                    CompletedAt = table.Column<DateTime>(type: "datetime2", nullable: true),
                    Etag = table.Column<long>(type: "bigint", nullable: false)
                },
                constraints: table =>
                {
                    // Nonclustered primary key again, so the CreatedAt index below can be the
                    // clustered one.
                    table.PrimaryKey("PK_Orders.Restaurant.Orderlines", x => x.Id)
                        .Annotation("SqlServer:Clustered", false);
                    // BusinessCaseId is nullable and uses NoAction, so a business case still
                    // referenced by a line can't be deleted.
                    table.ForeignKey(
                        name: "FK_Orders.Restaurant.Orderlines_Order.Security.TSE.BusinessCases_BusinessCaseId",
                        column: x => x.BusinessCaseId,
                        principalTable: "Order.Security.TSE.BusinessCases",
                        principalColumn: "Id");
                    // Deleting an order deletes its lines directly.
                    table.ForeignKey(
                        name: "FK_Orders.Restaurant.Orderlines_Orders_OrderId",
                        column: x => x.OrderId,
                        principalTable: "Orders",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                    // NoAction for the same reason as on the table assignments: Orders already
                    // cascades both to this table and to Orders.Restaurant, and a cascade here
                    // would give SQL Server two cascading paths from Orders.
                    table.ForeignKey(
                        name: "FK_Orders.Restaurant.Orderlines_Orders.Restaurant_OrderRestaurantId",
                        column: x => x.OrderRestaurantId,
                        principalTable: "Orders.Restaurant",
                        principalColumn: "Id");
                });

            // Clustered on CreatedAt like Orders.Restaurant, so lines are stored in creation time
            // order.
            migrationBuilder.CreateIndex(
                name: "IX_Orders.Restaurant.Orderlines_CreatedAt",
                table: "Orders.Restaurant.Orderlines",
                column: "CreatedAt")
                .Annotation("SqlServer:Clustered", true);

            // One index per foreign key column, used when joining lines to business cases, orders
            // and restaurant records.
            migrationBuilder.CreateIndex(
                name: "IX_Orders.Restaurant.Orderlines_BusinessCaseId",
                table: "Orders.Restaurant.Orderlines",
                column: "BusinessCaseId");

            migrationBuilder.CreateIndex(
                name: "IX_Orders.Restaurant.Orderlines_OrderId",
                table: "Orders.Restaurant.Orderlines",
                column: "OrderId");

            migrationBuilder.CreateIndex(
                name: "IX_Orders.Restaurant.Orderlines_OrderRestaurantId",
                table: "Orders.Restaurant.Orderlines",
                column: "OrderRestaurantId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Drop tables related to the restaurant orders
            migrationBuilder.DropTable(
                name: "Orders.Restaurant.Orderlines");

            // Order lines are dropped first because they presumably reference the restaurant order
            // table through a foreign key, and SQL Server refuses to drop a table still referenced
            // by another.
            migrationBuilder.DropTable(
                name: "Orders.Restaurant.TableAssignments");

            // The parent table goes last, once both dependent tables are gone.
            migrationBuilder.DropTable(
                name: "Orders.Restaurant");
        }
    }
}
