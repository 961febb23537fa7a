/*
 * EF Core migration that adds gift-card columns to the Orders.Lines table and removes them on
 * rollback: Up adds a nullable GiftCardId and a required IsGiftCard flag, Down drops both.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb
{
    /// <inheritdoc />
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20240316123214__initia-gift-card-product")]
    public partial class initiagiftcardproduct : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so existing order lines can stay without a gift card id.
            migrationBuilder.AddColumn<Guid>(
                name: "GiftCardId",
                table: "Orders.Lines",
                type: "uniqueidentifier",
                nullable: true);

            // The column is non-null, so the default false fills every existing row.
            migrationBuilder.AddColumn<bool>(
                name: "IsGiftCard",
                table: "Orders.Lines",
                type: "bit",
                nullable: false,
                defaultValue: false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards any stored gift card ids.
            migrationBuilder.DropColumn(
                name: "GiftCardId",
                table: "Orders.Lines");

            migrationBuilder.DropColumn(
                name: "IsGiftCard",
                table: "Orders.Lines");
        }
    }
}
