/*
 * EF Core migration that drops the OpenUser column from the Stores.OperationStateHistory table,
 * with a Down step that re-creates it for rollback.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb
{
    /// <inheritdoc />
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20240102165641_init_remove-openuser-field")]
    public partial class initremoveopenuserfield : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Dropping the column deletes its stored values, so a later rollback cannot bring them
            // back.
            migrationBuilder.DropColumn(
                name: "OpenUser",
                table: "Stores.OperationStateHistory");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The column is non-nullable, so existing rows need the empty-string default to be
            // added; after a rollback every row holds "" rather than its former value.
            migrationBuilder.AddColumn<string>(
                name: "OpenUser",
                table: "Stores.OperationStateHistory",
                type: "nvarchar(max)",
                nullable: false,
                defaultValue: "");
        }
    }
}
