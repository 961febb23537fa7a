/*
 * Entity Framework Core migration that adds a required boolean IsNewCustomer column to the
 * "Orders.External" table in Up and removes it again in Down.
 */
#nullable disable

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb
{
    /// <inheritdoc />
    [Microsoft.EntityFrameworkCore.Infrastructure.DbContext(typeof(ApplicationDbContext))]
    [Microsoft.EntityFrameworkCore.Migrations.Migration("20240301113109__added-field-IsNewCustomer")]
    public partial class addedfieldIsNewCustomer : Microsoft.EntityFrameworkCore.Migrations.Migration
    {
        /// <inheritdoc />
        protected override void Up(Microsoft.EntityFrameworkCore.Migrations.MigrationBuilder migrationBuilder)
        {
            // The column is non-nullable, so existing rows are filled with false. The dot is part
            // of the table name because no schema argument is given.
            migrationBuilder.AddColumn<bool>(
                name: "IsNewCustomer",
                table: "Orders.External",
                type: "bit",
                nullable: false,
                defaultValue: false);
        }

        /// <inheritdoc />
        protected override void Down(Microsoft.EntityFrameworkCore.Migrations.MigrationBuilder migrationBuilder)
        {
            // Rolling back discards any stored IsNewCustomer values.
            migrationBuilder.DropColumn(
                name: "IsNewCustomer",
                table: "Orders.External");
        }
    }
}
