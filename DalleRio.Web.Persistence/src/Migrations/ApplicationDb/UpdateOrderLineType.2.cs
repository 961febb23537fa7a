using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;

#nullable disable

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb
{
    public partial class UpdateOrderLineType : Migration
    {
    }
}
