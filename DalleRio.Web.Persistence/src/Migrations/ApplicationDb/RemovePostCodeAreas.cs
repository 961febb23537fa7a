/*
 * Removes the PostCodeAreas table and all of its rows.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb
{
    /// <inheritdoc />
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20230906091202_RemovePostCodeAreas")]
    public partial class RemovePostCodeAreas : Microsoft.EntityFrameworkCore.Migrations.Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // A foreign key from any other table to PostCodeAreas would make this drop fail, so
            // such keys must be gone before it runs.
            migrationBuilder.DropTable(
                name: "PostCodeAreas");
        }
    }
}
