/*
 * Entity Framework Core migration that adds a required decimal CustomerCashAmount column to the
 * "Orders.External" table on upgrade and drops it on rollback, applied in order of the migration
 * id.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb
{
    /// <inheritdoc />
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20240226150747__init-Add-Fiedl-CustomerCashAmount")]
    public partial class initAddFiedlCustomerCashAmount : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Existing rows get 0 so the NOT NULL column can be added; decimal(12,4) allows up to
            // 99999999.9999.
            migrationBuilder.AddColumn<decimal>(
                name: "CustomerCashAmount",
                table: "Orders.External",
                type: "decimal(12,4)",
                nullable: false,
                defaultValue: 0m);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards its stored amounts, so running Up again brings every
            // row back as 0.
            migrationBuilder.DropColumn(
                name: "CustomerCashAmount",
                table: "Orders.External");
        }
    }
}
