using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;

#nullable disable

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb
{
    /// <inheritdoc />
    public partial class AddDayClosureCashStatement : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back deletes the table with every stored cash statement in it; the data is
            // not kept anywhere.
            migrationBuilder.DropTable(
                name: "DayClosures.CashStatements");
        }
    }
}
