/*
 * Adds two required columns to the "Orders.External" table when applied and removes them again
 * when rolled back.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace DalleRio.Web.Persistence.Migrations
{
    /// <inheritdoc />
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20240521140136_AddExpectedDriveTimeAndTargetKitchenEndTime")]
    public partial class AddExpectedDriveTimeAndTargetKitchenEndTime : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // decimal(9,3) holds up to six digits before the point and three after, for example
            // 123456.789. Because the column is non-nullable, existing rows are filled with 0.
            migrationBuilder.AddColumn<decimal>(
                name: "ExpectedDriveTime",
                table: "Orders.External",
                type: "decimal(9,3)",
                nullable: false,
                defaultValue: 0.0m);

            // Existing rows receive the earliest DateTime value, which datetime2 can store, so the
            // non-nullable column has a value everywhere.
            migrationBuilder.AddColumn<DateTime>(
                name: "TargetKitchenEndTime",
                table: "Orders.External",
                type: "datetime2",
                nullable: false,
                defaultValue: new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified));
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping discards any stored values. Reapplying Up brings back only the defaults.
            migrationBuilder.DropColumn(
                name: "ExpectedDriveTime",
                table: "Orders.External");

            migrationBuilder.DropColumn(
                name: "TargetKitchenEndTime",
                table: "Orders.External");
        }
    }
}
