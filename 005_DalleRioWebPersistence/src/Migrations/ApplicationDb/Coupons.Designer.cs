using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
#nullable disable

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb;

public partial class Coupons : Migration {
    protected override void Down(MigrationBuilder migrationBuilder) {
        migrationBuilder.DropTable("Coupons.Transactions");

        migrationBuilder.DropTable("Coupons");
    }
}
