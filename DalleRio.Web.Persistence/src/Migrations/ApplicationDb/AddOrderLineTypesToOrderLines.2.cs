using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb
{
    /// <inheritdoc />
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20240507112209_AddOrderLineTypesToOrderLines")]
    public partial class AddOrderLineTypesToOrderLines : Migration
    {
    }
}
