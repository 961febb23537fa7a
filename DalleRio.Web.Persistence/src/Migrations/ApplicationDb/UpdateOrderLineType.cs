/*
 * Schema migration that renames a column on Orders.Lines and links Stores.ProductLines to Stores
 * through an indexed, cascading foreign key on StoreId. Down undoes the same three steps in
 * reverse order.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb
{
    /// <inheritdoc />
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20240514144842_UpdateOrderLineType")]
    public partial class UpdateOrderLineType : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Renaming rather than dropping and re-adding the column keeps the values already
            // stored in it.
            migrationBuilder.RenameColumn(
                name: "OrderLineTypes",
                table: "Orders.Lines",
                newName: "OrderLineType");

            migrationBuilder.CreateIndex(
                name: "IX_Stores.ProductLines_StoreId",
                table: "Stores.ProductLines",
                column: "StoreId");

            // With cascade, deleting a row from Stores also deletes the Stores.ProductLines rows
            // whose StoreId matches its Id.
            migrationBuilder.AddForeignKey(
                name: "FK_Stores.ProductLines_Stores_StoreId",
                table: "Stores.ProductLines",
                column: "StoreId",
                principalTable: "Stores",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // The foreign key is dropped before its index, the reverse of the order in which Up
            // created them.
            migrationBuilder.DropForeignKey(
                name: "FK_Stores.ProductLines_Stores_StoreId",
                table: "Stores.ProductLines");

            migrationBuilder.DropIndex(
                name: "IX_Stores.ProductLines_StoreId",
                table: "Stores.ProductLines");

            // This restores the column's earlier name and keeps its data.
            migrationBuilder.RenameColumn(
                name: "OrderLineType",
                table: "Orders.Lines",
                newName: "OrderLineTypes");
        }
    }
}
