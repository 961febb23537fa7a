/*
 * A schema migration that adds day closures. Up creates a DayClosures table linked to Stores,
 * links cash statements to it through two nullable foreign key columns, and gives wallet ledger
 * and cash statement rows a LockStatus column. Down undoes these steps, dropping each constraint
 * and index before the table or column it depends on. The attributes bind the migration to
 * ApplicationDbContext and give it its id in the migration history.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb
{
    /// <inheritdoc />
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20230520152715_DayClosure")]
    public partial class DayClosure : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The column is nullable, so existing ledger rows stay valid without a closure. No
            // index or foreign key is created for it here.
            migrationBuilder.AddColumn<Guid>(
                name: "DayClosureId",
                table: "Employees.WalletLedgers",
                type: "uniqueidentifier",
                nullable: true);

            // A non-null column added to a table that may already hold rows needs a value for
            // them. The default of 0 fills every existing row.
            migrationBuilder.AddColumn<int>(
                name: "LockStatus",
                table: "Employees.WalletLedgers",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // The column is nullable, so cash statements written before this migration need not
            // belong to any closure.
            migrationBuilder.AddColumn<Guid>(
                name: "DayClosureEntityId",
                table: "DayClosures.CashStatements",
                type: "uniqueidentifier",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "LockStatus",
                table: "DayClosures.CashStatements",
                type: "int",
                nullable: false,
                defaultValue: 0);

            // Amount is stored as int, so fractional values cannot be held in this column.
            migrationBuilder.CreateTable(
                name: "DayClosures",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    AdditionalInfo = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: true),
                    CreatedUserName = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    StoreId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    EmployeeId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    CreatedDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Amount = table.Column<int>(type: "int", nullable: false),
                    LockStatus = table.Column<int>(type: "int", nullable: false),
                    Type = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    Revision = table.Column<string>(type: "nvarchar(max)", nullable: true)
                },
                constraints: table =>
                {
                    // The primary key is declared non-clustered because SQL Server allows only one
                    // clustered index per table, and that slot goes to CreatedAt below.
                    table.PrimaryKey("PK_DayClosures", x => x.Id)
                        .Annotation("SqlServer:Clustered", false);
                    // With NoAction, SQL Server rejects deleting a store while any day closure
                    // still references it.
                    table.ForeignKey(
                        name: "FK_DayClosures_Stores_StoreId",
                        column: x => x.StoreId,
                        principalTable: "Stores",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.NoAction);
                });

            migrationBuilder.CreateIndex(
                name: "IX_DayClosures.CashStatements_DayClosureEntityId",
                table: "DayClosures.CashStatements",
                column: "DayClosureEntityId");

            // DayClosureId on CashStatements is indexed and given a foreign key here but never
            // added, so the column must already exist before Up runs.
            migrationBuilder.CreateIndex(
                name: "IX_DayClosures.CashStatements_DayClosureId",
                table: "DayClosures.CashStatements",
                column: "DayClosureId");

            // Rows are physically ordered by CreatedAt, which favours date-range scans. CreatedAt
            // is nullable and not unique, so SQL Server adds a hidden uniquifier to duplicate
            // keys.
            migrationBuilder.CreateIndex(
                name: "IX_DayClosures_CreatedAt",
                table: "DayClosures",
                column: "CreatedAt")
                .Annotation("SqlServer:Clustered", true);

            migrationBuilder.CreateIndex(
                name: "IX_DayClosures_StoreId",
                table: "DayClosures",
                column: "StoreId");

            // No onDelete is given, so the default NoAction applies: a closure cannot be deleted
            // while cash statements still point to it.
            migrationBuilder.AddForeignKey(
                name: "FK_DayClosures.CashStatements_DayClosures_DayClosureEntityId",
                table: "DayClosures.CashStatements",
                column: "DayClosureEntityId",
                principalTable: "DayClosures",
                principalColumn: "Id");

            migrationBuilder.AddForeignKey(
                name: "FK_DayClosures.CashStatements_DayClosures_DayClosureId",
                table: "DayClosures.CashStatements",
                column: "DayClosureId",
                principalTable: "DayClosures",
                principalColumn: "Id");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Both foreign keys reference DayClosures, so they must be dropped first. Otherwise
            // DropTable would fail.
            migrationBuilder.DropForeignKey(
                name: "FK_DayClosures.CashStatements_DayClosures_DayClosureEntityId",
                table: "DayClosures.CashStatements");

            migrationBuilder.DropForeignKey(
                name: "FK_DayClosures.CashStatements_DayClosures_DayClosureId",
                table: "DayClosures.CashStatements");

            migrationBuilder.DropTable(
                name: "DayClosures");

            // The indexes are dropped before DayClosureEntityId is removed, because SQL Server
            // refuses to drop a column that an index still uses.
            migrationBuilder.DropIndex(
                name: "IX_DayClosures.CashStatements_DayClosureEntityId",
                table: "DayClosures.CashStatements");

            migrationBuilder.DropIndex(
                name: "IX_DayClosures.CashStatements_DayClosureId",
                table: "DayClosures.CashStatements");

            // Down leaves DayClosureId on CashStatements in place, matching Up, which never added
            // it.
            migrationBuilder.DropColumn(
                name: "DayClosureId",
                table: "Employees.WalletLedgers");

            migrationBuilder.DropColumn(
                name: "LockStatus",
                table: "Employees.WalletLedgers");

            migrationBuilder.DropColumn(
                name: "DayClosureEntityId",
                table: "DayClosures.CashStatements");

            migrationBuilder.DropColumn(
                name: "LockStatus",
                table: "DayClosures.CashStatements");
        }
    }
}
