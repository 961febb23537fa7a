namespace DalleRio.Web.Persistence.Migrations.ApplicationDb
{
    using System.Linq.Expressions;
    using Microsoft.EntityFrameworkCore;
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Migrations;
    using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
    using NetTopologySuite.Geometries;

    public partial class OrderRestaurant : Migration
    {
        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Drop tables related to the restaurant orders
            migrationBuilder.DropTable(
                name: "Orders.Restaurant.Orderlines");

            // Order lines are dropped first because they presumably reference the restaurant order
            // table through a foreign key, and SQL Server refuses to drop a table still referenced
            // by another.
            migrationBuilder.DropTable(
                name: "Orders.Restaurant.TableAssignments");

            // The parent table goes last, once both dependent tables are gone.
            migrationBuilder.DropTable(
                name: "Orders.Restaurant");
        }
    }
}
