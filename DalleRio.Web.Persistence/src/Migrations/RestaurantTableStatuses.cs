/*
 * EF Core migration that adds a table-status table for restaurants and drops a covering index on
 * external orders. Up drops the index, then creates the table, its foreign key and its two
 * indexes. Down removes the table and rebuilds the index with the same key and included columns,
 * so the two methods reverse each other.
 */
#nullable disable

using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace DalleRio.Web.Persistence.Migrations
{
  /// <inheritdoc />
  [DbContext(typeof(ApplicationDbContext))]
  [Migration("20240805232747_Restaurant_TableStatuses")]
  public partial class RestaurantTableStatuses : Migration
  {
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
      // Up only drops this index; Down is what brings it back.
      migrationBuilder.DropIndex(
          name: "IX_Orders.External_StoreId_PromisedAt",
          table: "Orders.External");

      migrationBuilder.CreateTable(
          name: "Stores.Restaurants.TableStatuses",
          columns: table => new
          {
            Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
            RestaurantId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
            HarmonyId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
            TableId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
            State = table.Column<int>(type: "int", nullable: false),
            CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false)
          },
          constraints: table =>
          {
            // The primary key is nonclustered because SQL Server allows only one clustered index
            // per table, and that slot goes to CreatedAt below.
            table.PrimaryKey("PK_Stores.Restaurants.TableStatuses", x => x.Id)
                        .Annotation("SqlServer:Clustered", false);
            // With NoAction, deleting a restaurant that still has status rows is rejected instead
            // of cascading.
            table.ForeignKey(
                      name: "FK_Stores.Restaurants.TableStatuses_Stores.Restaurants_RestaurantId",
                      column: x => x.RestaurantId,
                      principalTable: "Stores.Restaurants",
                      principalColumn: "Id",
                      onDelete: ReferentialAction.NoAction);
          });

      // Clustering on CreatedAt stores rows in time order, so new rows go at the end.
      migrationBuilder.CreateIndex(
          name: "IX_Stores.Restaurants.TableStatuses_CreatedAt",
          table: "Stores.Restaurants.TableStatuses",
          column: "CreatedAt")
          .Annotation("SqlServer:Clustered", true);

      migrationBuilder.CreateIndex(
          name: "IX_Stores.Restaurants.TableStatuses_RestaurantId",
          table: "Stores.Restaurants.TableStatuses",
          column: "RestaurantId");
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
      // Dropping the table also removes its key, foreign key and indexes.
      migrationBuilder.DropTable(
          name: "Stores.Restaurants.TableStatuses");

      // Included columns sit in the index leaf pages, so queries by StoreId and PromisedAt that
      // read them need no row lookups.
      migrationBuilder.CreateIndex(
          name: "IX_Orders.External_StoreId_PromisedAt",
          table: "Orders.External",
          columns: new[] { "StoreId", "PromisedAt" })
          .Annotation("SqlServer:Include", new[] { "ASAP", "CompletedAt", "CourierId", "CustomerId", "Distance", "HarmonyToken", "Id", "IsLateSmsSent", "IsNewCustomer", "Lat", "Long", "OrderId", "OrderSort", "SalesChannelId", "Status" });
    }
  }
}
