using System;
using DalleRio.Web.Domain.Entities.PurchaseOrders.ManualOrders;
using DalleRio.Web.Domain.Entities.PurchaseOrders.External;
using DalleRio.Web.Domain.Entities.PurchaseOrders.External.Automation;
using DalleRio.Web.Domain.Entities.PurchaseOrders.External.Marketplace;
using DalleRio.Web.Domain.Entities.PurchaseOrders.Virtual;
using DalleRio.Web.Domain.Entities.Products.Packages;
using DalleRio.Web.Domain.Entities.Products.Packages.Unitary;
using DalleRio.Web.Domain.Entities.Products.Packages.Wholesale;
using DalleRio.Web.Domain.Entities.Products.Prices;
using DalleRio.Web.Domain.Entities.Users.Contractors;
using DalleRio.Web.Domain.Entities.Users.Contractors.Suppliers;
using DalleRio.Web.Domain.Entities.Users.Points;
using DalleRio.Web.Domain.Entities.Users.Accounts;
using DalleRio.Web.Domain.Entities.Users.Statistics;
using DalleRio.Web.Persistence;

using DalleRio.Web.Domain.Entities.CashAndPostal;
using DalleRio.Web.Domain.Entities.CashAndPostal.OperationalTransactions;
using DalleRio.Web.Domain.Entities.Products;
using DalleRio.Web.Domain.Entities.Products.Reviews;
using DalleRio.Web.Domain.Entities.PurchaseOrders;
using DalleRio.Web.Domain.Entities.PurchaseOrders.InternetStore;
using DalleRio.Web.Domain.Entities.Exchanging;
using DalleRio.Web.Domain.Entities.Users;


using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using Microsoft.EntityFrameworkCore.Storage;

using NetTopologySuite.Geometries;

#nullable disable

namespace DalleRio.Web.Persistence.Persistence.Migrations.ApplicationDb
{
    /// <inheritdoc />
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20240207204323_AddAutomationOrderTimes")]
    public partial class AddAutomationOrderTimes : Microsoft.EntityFrameworkCore.Migrations.Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Both columns are nullable, so existing rows keep working without a default: they
            // read as null, meaning no arrival time was recorded.
            migrationBuilder.AddColumn<DateTime>(
                name: "AutomationOrderArrivalTime",
                table: "Orders.External",
                type: "datetime2",
                nullable: true);
            // The departure time is independent of the arrival time, so a row may hold one without
            // the other. Nothing here orders or checks the pair.
            migrationBuilder.AddColumn<DateTime>(
                name: "AutomationOrderLeftTime",
                table: "Orders.External",
                type: "datetime2",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back drops the columns and any times stored in them, so those values are
            // lost, not restored.
            migrationBuilder.DropColumn(
                name: "AutomationOrderArrivalTime",
                table: "Orders.External");
            // The drops touch only these two columns on "Orders.External", so they can run in
            // either order. Down reverses Up exactly.
            migrationBuilder.DropColumn(
                name: "AutomationOrderLeftTime",
                table: "Orders.External");
        }
    }
}
