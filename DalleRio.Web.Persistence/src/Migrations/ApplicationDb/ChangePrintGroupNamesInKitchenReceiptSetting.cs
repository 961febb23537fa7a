/*
 * Marks this partial class, through its attributes, as an Entity Framework Core migration tied to
 * ApplicationDbContext; this part adds only an empty constructor.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore;
using DalleRio.Web.Persistence;

#nullable disable

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb
{
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20240726090328_ChangePrintGroupNamesInKitchenReceiptSetting")]
    public partial class ChangePrintGroupNamesInKitchenReceiptSetting : Migration
    {
        /// <summary>
        /// Performs no setup of its own, so any state comes from the Migration base class.
        /// </summary>
        public ChangePrintGroupNamesInKitchenReceiptSetting()
        {
        }
    }
}
