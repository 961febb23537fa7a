/*
 * Adds an optional DeviceToken column to the Employees table.
 */
#nullable disable

using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#pragma warning disable CA1814 // Prefer jagged arrays over multidimensional

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb
{
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20220104093647_EmployeeDeviceToken")]
    public partial class EmployeeDeviceToken : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // nvarchar(255) with maxLength 255 caps a token at 255 characters; the column is
            // nullable, so existing employee rows need no value and keep null.
            migrationBuilder.AddColumn<string>(
                name: "DeviceToken",
                table: "Employees",
                type: "nvarchar(255)",
                maxLength: 255,
                nullable: true);
        }
    }
}
