using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb
{
    /// <inheritdoc />
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20230125080939_Add-BusinessCase")]
    public partial class AddBusinessCase : Migration
    {
    }
}
