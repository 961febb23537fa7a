/*
 * Adds store operation-state tracking to the application database schema: Up adds two required
 * columns to Stores and creates a change-log table whose rows each reference one store, and Down
 * removes that table and both columns. Entity Framework Core migration tooling runs these methods.
 */
using System;

using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb;

/// <inheritdoc />
[DbContext(typeof(ApplicationDbContext))]
[Migration("20230622073929_StoreOperationState")]
public partial class StoreOperationState : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // The column is non-nullable, so existing Stores rows need a value, and the default fills
        // each of them with 2.
        migrationBuilder.AddColumn<int>(
            name: "OperationState",
            table: "Stores",
            type: "int",
            nullable: false,
            defaultValue: 2);

        // Existing rows likewise get an empty string here instead of null.
        migrationBuilder.AddColumn<string>(
            name: "OperationStateMetaData",
            table: "Stores",
            type: "nvarchar(max)",
            nullable: false,
            defaultValue: "");

        // Each log row belongs to one store through StoreId, and OldModeUntil, OldMetaData and
        // RefDocument_Id are the only nullable columns.
        migrationBuilder.CreateTable(
            name: "Stores.OperationModeChangeLog",
            columns: table => new
            {
                Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                Created = table.Column<DateTime>(type: "datetime2", nullable: false),
                OldMode = table.Column<string>(type: "nvarchar(max)", nullable: false),
                OldModeUntil = table.Column<DateTime>(type: "datetime2", nullable: true),
                OldMetaData = table.Column<string>(type: "nvarchar(max)", nullable: true),
                NewDays = table.Column<long>(type: "bigint", nullable: false),
                NewDelay = table.Column<int>(type: "int", nullable: false),
                NewSirenChangeType = table.Column<int>(type: "int", nullable: false),
                NewTimeSpan = table.Column<DateTime>(type: "datetime2", nullable: false),
                NewChangedEmail = table.Column<string>(type: "nvarchar(max)", nullable: false),
                RefDocument_Id = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                StoreId = table.Column<Guid>(type: "uniqueidentifier", nullable: false)
            },
            constraints: table =>
            {
                // The key is created nonclustered, so the Guid Id does not set the physical row
                // order in SQL Server.
                table.PrimaryKey("PK_Stores.OperationModeChangeLog", x => x.Id)
                    .Annotation("SqlServer:Clustered", false);
                // No onDelete action is given, so deleting a store that still has log rows is not
                // cascaded to them.
                table.ForeignKey(
                    name: "FK_Stores.OperationModeChangeLog_Stores_StoreId",
                    column: x => x.StoreId,
                    principalTable: "Stores",
                    principalColumn: "Id");
            });

        // This index speeds up finding a store's log rows and checking the foreign key.
        migrationBuilder.CreateIndex(
            name: "IX_Stores.OperationModeChangeLog_StoreId",
            table: "Stores.OperationModeChangeLog",
            column: "StoreId");
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // The table is dropped before the columns, which reverses Up's steps.
        migrationBuilder.DropTable(
            name: "Stores.OperationModeChangeLog");

        // Dropping the columns discards the stored states, and applying Up again resets every row
        // to the defaults.
        migrationBuilder.DropColumn(
            name: "OperationState",
            table: "Stores");

        migrationBuilder.DropColumn(
            name: "OperationStateMetaData",
            table: "Stores");
    }
}
