/*
 * Adds a required boolean HasVehicleGpsTracker column to the Employees.Shifts table on Up and
 * removes it again on Down.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb
{
    /// <inheritdoc />
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20240822162314_addHasVehicleGpsTracker")]
    public partial class addHasVehicleGpsTracker : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Existing shift rows are filled with false, which the non-nullable column needs when
            // the table already holds data.
            migrationBuilder.AddColumn<bool>(
                name: "HasVehicleGpsTracker",
                table: "Employees.Shifts",
                type: "bit",
                nullable: false,
                defaultValue: false);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping discards every stored flag, so running Up again resets all shifts to false.
            migrationBuilder.DropColumn(
                name: "HasVehicleGpsTracker",
                table: "Employees.Shifts");
        }
    }
}
