using DalleRio.Web.Persistence;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb
{
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20240726090328_ChangePrintGroupNamesInKitchenReceiptSetting")]
    public partial class ChangePrintGroupNamesInKitchenReceiptSetting : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.Sql("UPDATE [Settings.Store] SET [Key] = 'identity_printgroupnamesinreceipts' WHERE ([Key] = 'identity_printgroupnamesinkitchenreceipt')");
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.Sql("UPDATE [Settings.Store] SET [Key] = 'identity_printgroupnamesinkitchenreceipt' WHERE ([Key] = 'identity_printgroupnamesinreceipts')");
        }
    }
}
