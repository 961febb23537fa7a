/*
 * Adds a nullable Distance column to Orders.External as decimal(9,3), which holds values up to
 * 999999.999 with three decimals; existing external orders get null.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb
{
    /// <inheritdoc />
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20240425151840_AddDistanceToExternalOrder")]
    public partial class AddDistanceToExternalOrder : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddColumn<decimal>(
                name: "Distance",
                table: "Orders.External",
                type: "decimal(9,3)",
                nullable: true);
        }
    }
}
