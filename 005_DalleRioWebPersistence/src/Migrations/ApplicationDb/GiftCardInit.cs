using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using NetTopologySuite.Geometries;

#nullable disable
namespace DalleRio.Web.Persistence.Migrations.ApplicationDb
{
    using ApplicationDb;

    public partial class GiftCardInit : Migration
    {
        /// <summary>
        /// Reverses the gift card schema; the linking and transaction tables are dropped before
        /// "GiftCards" itself, so the tables that reference gift cards go first.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropTable(
                name:"GiftCards.Stores",
                schema: null);

            migrationBuilder.DropTable(
                name: "GiftCards.Transactions",
                schema: null);

            // Dropped last because the store links and transactions may reference it.
            migrationBuilder.DropTable(
                name: "GiftCards",
                schema: null);
        }
    }
}
