/*
 * Merges the sales channel whose client identifier is 1 into the one whose identifier is 4,
 * working through an injected context rather than the migration builder. If channel 1 is missing,
 * the migration does nothing. If channel 4 is missing, channel 1 is simply renumbered.
 */
using DalleRio.Web.Persistence;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using System.Linq;

#nullable disable

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb
{
    /// <inheritdoc />
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20231025154514_FixSalesChannels")]
    public partial class FixSalesChannels : Migration
    {
        private readonly ApplicationDbContext _applicationDbContext;

        public FixSalesChannels(ApplicationDbContext applicationDbContext)
        {
            _applicationDbContext = applicationDbContext;
        }
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            var salesChannels = _applicationDbContext.SalesChannels.ToList();
            var channel1 = salesChannels.FirstOrDefault(i => i.ClientIdentifier == 1);

            if (channel1.IsNull())
            {
                return;
            }

            var channel4 = salesChannels.FirstOrDefault(i => i.ClientIdentifier == 4);

            if (channel4.IsNull())
            {
                // Renumbering is enough here, because other rows refer to the channel by its Id,
                // which does not change.
                channel1.ClientIdentifier = 4;
                _applicationDbContext.SaveChanges();
                return;
            }

            foreach (var menuVersionId in _applicationDbContext.MenuVersions.Select(i => i.Id).ToList())
            {
                // REPLACE swaps every occurrence of channel 1's Id text for channel 4's, one menu
                // version row at a time. ExecuteSql sends the interpolated values as parameters.
                _applicationDbContext.Database.ExecuteSql(
                    $"UPDATE [Menus.Versions] SET MenuDescription = REPLACE(MenuDescription, {channel1.Id}, {channel4.Id}) WHERE Id = {menuVersionId}");
            }

            int affectedRows;

            // Updates at most 100 rows per statement and repeats until a pass changes none.
            do
            {
                affectedRows = _applicationDbContext.Database.ExecuteSql(
                    $"UPDATE TOP(100) [Orders.External] SET SalesChannelId = {channel4.Id} WHERE SalesChannelId = {channel1.Id}");
            } while (affectedRows > 0);

            // The same batching applies to each customer's last-order channel.
            do
            {
                affectedRows = _applicationDbContext.Database.ExecuteSql(
                    $"UPDATE TOP(100) [Orders.Customers] SET LastOrderSalesChannelId = {channel4.Id} WHERE LastOrderSalesChannelId = {channel1.Id}");
            } while (affectedRows > 0);

            // The row is deleted only after all references above have been moved to channel 4.
            _applicationDbContext.SalesChannels.Remove(channel1);
            _applicationDbContext.SaveChanges();
        }
    }
}
