#nullable disable

using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb;

[DbContext(typeof(ApplicationDbContext))]
[Migration("20230906050147_OrderLateSmsSent")]
public partial class OrderLateSmsSent : Migration {
    protected override void Up(MigrationBuilder migrationBuilder) {
        migrationBuilder.AddColumn<bool>(
            name: "IsLateSmsSent",
            table: "Orders.External",
            type: "bit",
            nullable: false,
            defaultValue: false);
    }

    protected override void Down(MigrationBuilder migrationBuilder) {
        migrationBuilder.DropColumn(
            name: "IsLateSmsSent",
            table: "Orders.External");
    }
}
