/*
 * EF Core migration that adds a required bit column IsManual to Orders.Payments, with Down undoing
 * exactly what Up adds.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb
{
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20241127140118__add-ismanual-field-in-orderpayment-table")]
    public partial class addismanualfieldinorderpaymenttable : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // The false default fills existing rows, so the non-nullable column can be added to a
            // table that already holds data.
            migrationBuilder.AddColumn<bool>(
                name: "IsManual",
                table: "Orders.Payments",
                type: "bit",
                nullable: false,
                defaultValue: false);
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back discards every stored IsManual value.
            migrationBuilder.DropColumn(
                name: "IsManual",
                table: "Orders.Payments");
        }
    }
}
