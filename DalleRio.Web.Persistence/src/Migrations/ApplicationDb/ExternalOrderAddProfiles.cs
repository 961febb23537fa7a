/*
 * Links rows of Orders.External to Stores.Profiles through a new nullable ProfileId column with an
 * index and a foreign key; Down undoes these steps in reverse order.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb
{
    /// <inheritdoc />
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20240128195945_ExternalOrderAddProfiles")]
    public partial class ExternalOrderAddProfiles : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so existing order rows get null and need no backfill, and a null ProfileId
            // passes the foreign key check.
            migrationBuilder.AddColumn<Guid>(
                name: "ProfileId",
                table: "Orders.External",
                type: "uniqueidentifier",
                nullable: true);

            // Indexing the foreign-key column lets lookups and joins by profile avoid scanning the
            // table.
            migrationBuilder.CreateIndex(
                name: "IX_Orders.External_ProfileId",
                table: "Orders.External",
                column: "ProfileId");

            // No onDelete is given, so the default NoAction applies and a referenced profile
            // cannot be deleted while orders point to it.
            migrationBuilder.AddForeignKey(
                name: "FK_Orders.External_Stores.Profiles_ProfileId",
                table: "Orders.External",
                column: "ProfileId",
                principalTable: "Stores.Profiles",
                principalColumn: "Id");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The constraint goes first because the column cannot be dropped while the constraint
            // still references it.
            migrationBuilder.DropForeignKey(
                name: "FK_Orders.External_Stores.Profiles_ProfileId",
                table: "Orders.External");

            migrationBuilder.DropIndex(
                name: "IX_Orders.External_ProfileId",
                table: "Orders.External");

            // Dropping the column discards every stored profile link, so running Up again restores
            // the column with all values null.
            migrationBuilder.DropColumn(
                name: "ProfileId",
                table: "Orders.External");
        }
    }
}
