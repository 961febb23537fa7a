/*
 * Up extends the order schema with tamper-security business cases (TSE in the table name). It adds
 * the same three columns to both Orders.Payments and Orders.Lines, then creates the
 * Order.Security.TSE.BusinessCases table, whose optional keys point at an order, an order line or
 * a payment. Indexes come next, and foreign keys from lines and payments back to the new table
 * come last. This produces a two-way link between a business case and its line or payment. The
 * order of steps matters: a foreign key can only reference a table that already exists.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb
{
    /// <inheritdoc />
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20230125080939_Add-BusinessCase")]
    public partial class AddBusinessCase : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so existing payment rows need no value and stay unlinked. Its foreign key
            // is added only at the end of Up, once the principal table exists.
            migrationBuilder.AddColumn<Guid>(
                name: "BusinessCaseId",
                table: "Orders.Payments",
                type: "uniqueidentifier",
                nullable: true);

            // Nullable with no index or foreign key in this migration, so the database does not
            // check its values against any table.
            migrationBuilder.AddColumn<Guid>(
                name: "DayClosureId",
                table: "Orders.Payments",
                type: "uniqueidentifier",
                nullable: true);

            // The column is non-nullable, so SQL Server needs a default to fill rows that already
            // exist. Every existing payment therefore starts with LockStatus 0.
            migrationBuilder.AddColumn<int>(
                name: "LockStatus",
                table: "Orders.Payments",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // Mirrors the three payment columns above, so lines and payments carry the same link
            // and lock fields.
            migrationBuilder.AddColumn<Guid>(
                name: "BusinessCaseId",
                table: "Orders.Lines",
                type: "uniqueidentifier",
                nullable: true);

            migrationBuilder.AddColumn<Guid>(
                name: "DayClosureId",
                table: "Orders.Lines",
                type: "uniqueidentifier",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "LockStatus",
                table: "Orders.Lines",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // One row per business case. OrderId, OrderLineId and PaymentId are all nullable, so
            // the schema lets a case attach to any combination of them, or none. The remaining
            // columns hold request, response and error state as text, counters, and first-seen,
            // last-seen and error-since timestamps for communication. TseId and
            // TseCommunicationFirstSeen are required.
            migrationBuilder.CreateTable(
                name: "Order.Security.TSE.BusinessCases",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    OrderId = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                    OrderLineId = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                    CurrentReceiptCaseData = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    TseCommunicationLastSeen = table.Column<DateTime>(type: "datetime2", nullable: true),
                    CurrentCreateReceiptResponse = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    ReceiptCaseFailedCounter = table.Column<long>(type: "bigint", nullable: false),
                    TseId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    LastReceiptCreationFailure = table.Column<int>(type: "int", nullable: false),
                    PaymentId = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                    LastTseExceptionCode = table.Column<int>(type: "int", nullable: false),
                    TseCommunicationFirstSeen = table.Column<DateTime>(type: "datetime2", nullable: false),
                    TseCommunicationErrorSince = table.Column<DateTime>(type: "datetime2", nullable: true),
                    LastTseReceiptCounter = table.Column<int>(type: "int", nullable: false),
                    ReceiptCaseFailedCount = table.Column<int>(type: "int", nullable: false),
                    CurrentCreateReceiptRequest = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    CurrentFinishRequest = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    LastTseCommunicationException = table.Column<string>(type: "nvarchar(max)", nullable: true)
                },
                constraints: table =>
                {
                    // The SqlServer:Clustered false annotation makes the GUID primary key
                    // nonclustered on SQL Server.
                    table.PrimaryKey("PK_Order.Security.TSE.BusinessCases", x => x.Id)
                        .Annotation("SqlServer:Clustered", false);
                    // None of these foreign keys passes onDelete, so they use the migration
                    // builder's default of no referential action. Deleting a referenced line,
                    // payment or order that still has business cases pointing at it is then
                    // rejected by the database.
                    table.ForeignKey(
                        name: "FK_Order.Security.TSE.BusinessCases_Orders.Lines_OrderLineId",
                        column: x => x.OrderLineId,
                        principalTable: "Orders.Lines",
                        principalColumn: "Id");
                    table.ForeignKey(
                        name: "FK_Order.Security.TSE.BusinessCases_Orders.Payments_PaymentId",
                        column: x => x.PaymentId,
                        principalTable: "Orders.Payments",
                        principalColumn: "Id");
                    table.ForeignKey(
                        name: "FK_Order.Security.TSE.BusinessCases_Orders_OrderId",
                        column: x => x.OrderId,
                        principalTable: "Orders",
                        principalColumn: "Id");
                });

            // These indexes back the BusinessCaseId columns, which become foreign keys below, so
            // lookups from a business case to its lines or payments can use an index.
            migrationBuilder.CreateIndex(
                name: "IX_Orders.Payments_BusinessCaseId",
                table: "Orders.Payments",
                column: "BusinessCaseId");

            migrationBuilder.CreateIndex(
                name: "IX_Orders.Lines_BusinessCaseId",
                table: "Orders.Lines",
                column: "BusinessCaseId");

            // One index for each nullable foreign key on the new table, covering order, line and
            // payment lookups.
            migrationBuilder.CreateIndex(
                name: "IX_Order.Security.TSE.BusinessCases_OrderId",
                table: "Order.Security.TSE.BusinessCases",
                column: "OrderId");

            migrationBuilder.CreateIndex(
                name: "IX_Order.Security.TSE.BusinessCases_OrderLineId",
                table: "Order.Security.TSE.BusinessCases",
                column: "OrderLineId");

            migrationBuilder.CreateIndex(
                name: "IX_Order.Security.TSE.BusinessCases_PaymentId",
                table: "Order.Security.TSE.BusinessCases",
                column: "PaymentId");

            // This can only run after CreateTable above, because it references the new table's Id.
            // Together with the OrderLineId key, it links lines and business cases in both
            // directions.
            migrationBuilder.AddForeignKey(
                name: "FK_Orders.Lines_Order.Security.TSE.BusinessCases_BusinessCaseId",
                table: "Orders.Lines",
                column: "BusinessCaseId",
                principalTable: "Order.Security.TSE.BusinessCases",
                principalColumn: "Id");

            // This is the payment counterpart of the line link above, and it completes the two-way
            // link with the PaymentId key.
            migrationBuilder.AddForeignKey(
                name: "FK_Orders.Payments_Order.Security.TSE.BusinessCases_BusinessCaseId",
                table: "Orders.Payments",
                column: "BusinessCaseId",
                principalTable: "Order.Security.TSE.BusinessCases",
                principalColumn: "Id");
        }
    }
}
