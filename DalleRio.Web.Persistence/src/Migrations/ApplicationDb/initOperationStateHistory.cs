/*
 * Adds a per-store operation state history table whose rows are tied to Stores, so a store's
 * history goes with it when the store is deleted. Up creates the table, its keys and a StoreId
 * index in one pass.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
using DalleRio.Web.Persistence;

#nullable disable

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb
{
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20231220152351_init_OperationStateHistory")]
    public partial class initOperationStateHistory : Migration
    {
        /// <summary>
        /// Every column is created as required. EndAt, both note columns, CreateAt and CreatedAt
        /// have no default, so each insert must give them values.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.CreateTable(
                name: "Stores.OperationStateHistory",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    StoreId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    CreateAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    EndAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    InternalNote = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    ExternalNote = table.Column<string>(type: "nvarchar(max)", nullable: false),
                    SeenByCustomer = table.Column<bool>(type: "bit", nullable: false)
                },
                constraints: table =>
                {
                    // The primary key is nonclustered, and no clustered index is created in this
                    // migration. SQL Server therefore stores the rows as a heap, with the Guid key
                    // kept in a separate index.
                    table.PrimaryKey("PK_Stores.OperationStateHistory", x => x.Id)
                        .Annotation("SqlServer:Clustered", false);
                    // Cascade: deleting a store deletes its history rows in the same statement.
                    table.ForeignKey(
                        name: "FK_Stores.OperationStateHistory_Stores_StoreId",
                        column: x => x.StoreId,
                        principalTable: "Stores",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // SQL Server does not index foreign key columns on its own. This index lets per-store
            // reads and the cascade delete seek on StoreId instead of scanning.
            migrationBuilder.CreateIndex(
                name: "IX_Stores.OperationStateHistory_StoreId",
                table: "Stores.OperationStateHistory",
                column: "StoreId");
        }
    }
}
