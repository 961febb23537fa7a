/*
 * EF Core migration that adds a composite index on StoreId and PromisedAt to the Orders.External
 * table, and drops it again on rollback.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace DalleRio.Web.Persistence.Migrations
{
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20240805090328_AddStoreIdPromisedAtIndex")]
    public partial class AddStoreIdPromisedAtIndex : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // StoreId leads the key, so queries can seek on a store and then scan a PromisedAt
            // range; the SqlServer:Include columns are stored in the index so such queries avoid
            // table lookups.
            migrationBuilder.CreateIndex(
                name: "IX_Orders.External_StoreId_PromisedAt",
                table: "Orders.External",
                columns: new[] { "StoreId", "PromisedAt" })
                .Annotation("SqlServer:Include", new[] {
                    "ASAP", "CompletedAt", "CourierId", "CustomerId", "Distance",
                    "HarmonyToken", "Id", "IsLateSmsSent", "IsNewCustomer", "Lat",
                    "Long", "OrderId", "OrderSort", "SalesChannelId", "Status"
                });
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The name and table must match those created in Up.
            migrationBuilder.DropIndex(
                name: "IX_Orders.External_StoreId_PromisedAt",
                table: "Orders.External");
        }
    }
}
