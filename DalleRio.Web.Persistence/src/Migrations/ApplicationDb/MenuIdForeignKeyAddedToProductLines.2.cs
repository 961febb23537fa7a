using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb
{
    public partial class MenuIdForeignKeyAddedToProductLines : Migration
    {
    }
}
