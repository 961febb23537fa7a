/*
 * Creates the DayClosures.CashStatements table, which holds per-store cash amounts with and
 * without tax, a serialized tax list and an optional DayClosureId. Rows are keyed by a
 * non-clustered Id but physically ordered by CreatedAt, and a second index supports lookups by
 * store.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;

#nullable disable

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb
{
    /// <inheritdoc />
    public partial class AddDayClosureCashStatement : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // decimal(9,3) allows 6 digits before the point and 3 after, so amounts range up to
            // 999999.999. DayClosureId is nullable and gets no foreign key in this migration.
            migrationBuilder.CreateTable(
                name: "DayClosures.CashStatements",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Etag = table.Column<long>(type: "bigint", nullable: false),
                    StoreId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    Type = table.Column<int>(type: "int", nullable: false),
                    LedgerType = table.Column<int>(type: "int", nullable: false),
                    AmountExTax = table.Column<decimal>(type: "decimal(9,3)", nullable: false),
                    TaxList = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    AmountIncTax = table.Column<decimal>(type: "decimal(9,3)", nullable: false),
                    ReceiptDateTime = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Description = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: false),
                    DayClosureId = table.Column<Guid>(type: "uniqueidentifier", nullable: true)
                },
                constraints: table =>
                {
                    // The GUID key is non-clustered so random GUID values do not decide the
                    // physical row order. The clustered index on CreatedAt below takes that role,
                    // since a table can have only one clustered index.
                    table.PrimaryKey("PK_DayClosures.CashStatements", x => x.Id)
                        .Annotation("SqlServer:Clustered", false);
                    // No onDelete is given, so this foreign key is created without cascade, and
                    // the database rejects deleting a store that still has cash statements.
                    table.ForeignKey(
                        name: "FK_DayClosures.CashStatements_Stores_StoreId",
                        column: x => x.StoreId,
                        principalTable: "Stores",
                        principalColumn: "Id");
                });

            migrationBuilder.CreateIndex(
                name: "IX_DayClosures.CashStatements_CreatedAt",
                table: "DayClosures.CashStatements",
                column: "CreatedAt")
                .Annotation("SqlServer:Clustered", true);

            migrationBuilder.CreateIndex(
                name: "IX_DayClosures.CashStatements_StoreId",
                table: "DayClosures.CashStatements",
                column: "StoreId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back deletes the table with every stored cash statement in it; the data is
            // not kept anywhere.
            migrationBuilder.DropTable(
                name: "DayClosures.CashStatements");
        }
    }
}
