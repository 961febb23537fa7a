#pragma warning disable 1591

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb
{
    [global::Microsoft.EntityFrameworkCore.Infrastructure.DbContext(typeof(ApplicationDbContext))]
    [global::Microsoft.EntityFrameworkCore.Migrations.Migration("20241006154600_Order_Restaurant")]
    public partial class OrderRestaurant : global::Microsoft.EntityFrameworkCore.Migrations.Migration
    {
    }
}
#pragma warning restore 1591
