using DalleRio.Web.Persistence;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb
{
    public partial class Loyalty : Migration
    {
        /// <summary>
        /// Undoes the loyalty step by removing both loyalty tables.
        /// </summary>
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Ledgers is dropped before Customers, so any foreign key from ledger rows to
            // customers is gone before the customer table is removed.
            migrationBuilder.DropTable(
                name: "Loyalty.Ledgers");

            migrationBuilder.DropTable(
                name: "Loyalty.Customers");
        }
    }
}
