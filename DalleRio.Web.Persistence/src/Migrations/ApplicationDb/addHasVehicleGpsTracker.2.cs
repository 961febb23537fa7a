/*
 * EF Core migration against ApplicationDbContext that adds a non-nullable boolean column
 * GpsTrackerReadAccess to transport.vehicles and updates a database-level annotation whose value
 * is a comma-separated list of table names. Up adds the column and sets the annotation to the new
 * list. Down puts back the earlier list and drops the column, so the two methods mirror each
 * other.
 */
using DalleRio.Web.Persistence.ApplicationDb;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using NetTopologySuite.Geometries;

#nullable disable

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb
{
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20240822162314_addHasVehicleGpsTracker")]
    public partial class addHasVehicleGpsTracker : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {

            // The column is non-nullable, so the default of false fills every existing vehicle
            // row. Without a default, adding the column would fail on a table that already has
            // rows.
            migrationBuilder.AddColumn<bool>(
                name: "GpsTrackerReadAccess",
                schema: "transport",
                table: "vehicles",
                type: "bit",
                nullable: false,
                defaultValue: false);

            // The only difference from the earlier value that Down restores is
            // VehicleRegNumberHistories, which is added to the list here.
            migrationBuilder.AlterDatabase()
                .Annotation("Relational:ChangeTracking:d19bbb58-3100-4802-8f79-cf5a281da480", "AspNetUserPasswords,CouponSeries,Countries,Districts,GastronomyCompanyTypes,GeoObjectImages,GeoObjectRequests,GeoObjectTemporaryEvents,GeoObjectTestimonials,GeoObjectTimes,GeoObjectWorkingDays,MenuDepartments,MenuElements,MenuIngredients,MenuProductModifications,MenuProductModificationTypes,OrderStatusChanges,OrganizationDelaolItems,Organizations,OrganizationSchedules,PaymentMethodRestrictions,PaymentMethods,PaymentReceipt,PhoneNumbers,PromoActionCoupons,PromoActions,PromoActionTranslations,QrCodes,ReceiptItems,Regions,TransportTariffGroupItems,TransportTariffGroups,TransportTariffs,VehicleRegNumberHistories,VehicleTransitions,VideoStreams,VkVideos,YandexLavkaHistories");
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // OldAnnotation sets the annotation back to the earlier list, without
            // VehicleRegNumberHistories, undoing the change made in Up.
            migrationBuilder.AlterDatabase()
                .OldAnnotation("Relational:ChangeTracking:d19bbb58-3100-4802-8f79-cf5a281da480", "AspNetUserPasswords,CouponSeries,Countries,Districts,GastronomyCompanyTypes,GeoObjectImages,GeoObjectRequests,GeoObjectTemporaryEvents,GeoObjectTestimonials,GeoObjectTimes,GeoObjectWorkingDays,MenuDepartments,MenuElements,MenuIngredients,MenuProductModifications,MenuProductModificationTypes,OrderStatusChanges,OrganizationDelaolItems,Organizations,OrganizationSchedules,PaymentMethodRestrictions,PaymentMethods,PaymentReceipt,PhoneNumbers,PromoActionCoupons,PromoActions,PromoActionTranslations,QrCodes,ReceiptItems,Regions,TransportTariffGroupItems,TransportTariffGroups,TransportTariffs,VehicleTransitions,VideoStreams,VkVideos,YandexLavkaHistories");

            // Dropping the column removes every stored GpsTrackerReadAccess value, and rolling
            // forward again resets them all to false.
            migrationBuilder.DropColumn(
                name: "GpsTrackerReadAccess",
                schema: "transport",
                table: "vehicles");
        }
    }
}
