using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb
{
    /// <inheritdoc />
    public partial class AddedAlternativeTimeBlocksTable : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the table deletes every stored alternative time block; rolling back this
            // migration loses that data permanently.
            migrationBuilder.DropTable(
                name: "Stores.AlternativeTimeBlocks");
        }
    }
}
