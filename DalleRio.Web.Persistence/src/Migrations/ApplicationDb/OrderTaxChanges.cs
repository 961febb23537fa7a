/*
 * Adds net amount and tax columns to Orders and Orders.Lines, all decimal(14,6), non-nullable and
 * defaulting to 0.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb
{
    /// <inheritdoc />
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20240515073554_OrderTaxChanges")]
    public partial class OrderTaxChanges : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Orders and their lines keep their gross amounts and get the net amount and the tax
            // beside them; rows already stored start at 0.
            migrationBuilder.AddColumn<decimal>(
                name: "AmountTax",
                table: "Orders",
                type: "decimal(14,6)",
                nullable: false,
                defaultValue: 0m);

            // decimal(14,6) holds up to eight integer and six fractional digits, for example
            // 12345678.123456.
            migrationBuilder.AddColumn<decimal>(
                name: "AmountExTax",
                table: "Orders",
                type: "decimal(14,6)",
                nullable: false,
                defaultValue: 0m);

            // The next four columns go on Orders.Lines; being non-nullable with default 0 lets the
            // column add succeed on a table that already has rows.
            migrationBuilder.AddColumn<decimal>(
                name: "LinePriceExTax",
                table: "Orders.Lines",
                type: "decimal(14,6)",
                nullable: false,
                defaultValue: 0m);

            migrationBuilder.AddColumn<decimal>(
                name: "LinePriceTax",
                table: "Orders.Lines",
                type: "decimal(14,6)",
                nullable: false,
                defaultValue: 0m);

            // PriceExTax and PriceTax form a second net and tax pair beside LinePriceExTax and
            // LinePriceTax, with the same type and default.
            migrationBuilder.AddColumn<decimal>(
                name: "PriceExTax",
                table: "Orders.Lines",
                type: "decimal(14,6)",
                nullable: false,
                defaultValue: 0m);

            migrationBuilder.AddColumn<decimal>(
                name: "PriceTax",
                table: "Orders.Lines",
                type: "decimal(14,6)",
                nullable: false,
                defaultValue: 0m);
        }
    }
}
