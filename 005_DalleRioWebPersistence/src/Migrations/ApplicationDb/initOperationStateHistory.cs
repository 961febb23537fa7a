using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Metadata;
using DalleRio.Web.Persistence;

#nullable disable

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb
{
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20231220152351_init_OperationStateHistory")]
    public partial class initOperationStateHistory : Migration
    {
    }
}
