/*
 * Creates Stores.AlternativeTimeBlocks. Each row gives a store alternative opening and delivery
 * windows, flags for whether delivery and pickup are available, an optional start date and a note
 * of up to 3000 characters. Rows are deleted with their store, clustered by CreatedAt and indexed
 * by StoreId.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb
{
    /// <inheritdoc />
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20220104093646_AddedAlternativeTimeBlocksTable")]
    public partial class AddedAlternativeTimeBlocksTable : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The four window times are plain int columns, so the database checks neither their
            // unit nor that a start comes before its end. StartDate is nullable, so a block can
            // have no start date.
            migrationBuilder.CreateTable(
                name: "Stores.AlternativeTimeBlocks",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    StoreId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    StartDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                    OpeningStartTime = table.Column<int>(type: "int", nullable: false),
                    OpeningEndTime = table.Column<int>(type: "int", nullable: false),
                    DeliveryStartTime = table.Column<int>(type: "int", nullable: false),
                    DeliveryEndTime = table.Column<int>(type: "int", nullable: false),
                    IsDeliveryAvailable = table.Column<bool>(type: "bit", nullable: false),
                    IsPickupAvailable = table.Column<bool>(type: "bit", nullable: false),
                    Note = table.Column<string>(type: "nvarchar(3000)", maxLength: 3000, nullable: true)
                },
                constraints: table =>
                {
                    // Non-clustered key, leaving the single clustered index to CreatedAt below so
                    // rows are stored in creation order instead of GUID order.
                    table.PrimaryKey("PK_Stores.AlternativeTimeBlocks", x => x.Id)
                        .Annotation("SqlServer:Clustered", false);
                    // Cascade delete removes a store's alternative time blocks along with the
                    // store.
                    table.ForeignKey(
                        name: "FK_Stores.AlternativeTimeBlocks_Stores_StoreId",
                        column: x => x.StoreId,
                        principalTable: "Stores",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateIndex(
                name: "IX_Stores.AlternativeTimeBlocks_CreatedAt",
                table: "Stores.AlternativeTimeBlocks",
                column: "CreatedAt")
                .Annotation("SqlServer:Clustered", true);

            // Index for looking up all time blocks of one store.
            migrationBuilder.CreateIndex(
                name: "IX_Stores.AlternativeTimeBlocks_StoreId",
                table: "Stores.AlternativeTimeBlocks",
                column: "StoreId");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table deletes every stored alternative time block; rolling back this
            // migration loses that data permanently.
            migrationBuilder.DropTable(
                name: "Stores.AlternativeTimeBlocks");
        }
    }
}
