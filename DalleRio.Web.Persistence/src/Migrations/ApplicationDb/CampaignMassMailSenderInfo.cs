/*
 * EF Core migration that moves the nullable SenderInfo and Subject text columns from the
 * per-recipient table "Campaigns.MassMails.Recipients" to the mail-level table
 * "Campaigns.MassMails", and Down does the mirror image. The columns are dropped and re-added, not
 * copied, so any values in the dropped columns are lost and the new columns start as null.
 */
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using DalleRio.Web.Persistence;

#nullable disable

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb;

[DbContext(typeof(ApplicationDbContext))]
[Migration("20241120122913_CampaignMassMail_SenderInfo")]
public partial class CampaignMassMailSenderInfo : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        migrationBuilder.DropColumn(
            name: "SenderInfo",
            table: "Campaigns.MassMails.Recipients");

        migrationBuilder.DropColumn(
            name: "Subject",
            table: "Campaigns.MassMails.Recipients");

        // The column is nullable, so existing mass mail rows can take it without a default value.
        migrationBuilder.AddColumn<string>(
            name: "SenderInfo",
            table: "Campaigns.MassMails",
            type: "nvarchar(300)",
            maxLength: 300,
            nullable: true);

        migrationBuilder.AddColumn<string>(
            name: "Subject",
            table: "Campaigns.MassMails",
            type: "nvarchar(500)",
            maxLength: 500,
            nullable: true);
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // Down re-creates the recipient-level columns with the same types and lengths (300 and
        // 500). The schema round-trips, but the data does not.
        migrationBuilder.DropColumn(
            name: "SenderInfo",
            table: "Campaigns.MassMails");

        migrationBuilder.DropColumn(
            name: "Subject",
            table: "Campaigns.MassMails");

        migrationBuilder.AddColumn<string>(
            name: "SenderInfo",
            table: "Campaigns.MassMails.Recipients",
            type: "nvarchar(300)",
            maxLength: 300,
            nullable: true);

        migrationBuilder.AddColumn<string>(
            name: "Subject",
            table: "Campaigns.MassMails.Recipients",
            type: "nvarchar(500)",
            maxLength: 500,
            nullable: true);
    }
}
