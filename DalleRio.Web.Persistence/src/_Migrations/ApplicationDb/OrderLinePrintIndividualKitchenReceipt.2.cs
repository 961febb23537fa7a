namespace DalleRio.Web.Persistence._Migrations.ApplicationDb
{
    using Microsoft.EntityFrameworkCore.Infrastructure;
    using Microsoft.EntityFrameworkCore.Migrations;

    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20240203210523_OrderLine_PrintIndividualKitchenReceipt")]
    public partial class OrderLinePrintIndividualKitchenReceipt : Microsoft.EntityFrameworkCore.Migrations.Migration
    {
    }
}
