/*
 * Adds two nullable gift-card columns to the Orders.Payments table when the migration is applied,
 * and drops them again when it is reverted, so the schema can move one step forward or back.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb
{
    /// <inheritdoc />
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20240415170046__added-payment-giftcard-provider")]
    public partial class addedpaymentgiftcardprovider : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable so existing payment rows need no value; nvarchar(max) puts no length limit
            // on the stored code.
            migrationBuilder.AddColumn<string>(
                name: "GiftCardCode",
                table: "Orders.Payments",
                type: "nvarchar(max)",
                nullable: true);

            migrationBuilder.AddColumn<int>(
                name: "GiftCardProviders",
                table: "Orders.Payments",
                type: "int",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the columns discards any gift card data already stored in them.
            migrationBuilder.DropColumn(
                name: "GiftCardCode",
                table: "Orders.Payments");

            migrationBuilder.DropColumn(
                name: "GiftCardProviders",
                table: "Orders.Payments");
        }
    }
}
