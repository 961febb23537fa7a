/*
 * Creates Stores.Profiles, a table of named profiles per store. It then links the existing
 * Settings.Profile table to the new table through ProfileId, with an index and a cascading foreign
 * key. The steps must run in this order, because a foreign key can only point at a table that
 * already exists.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb
{
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20240124124321_AddStoresProfiles")]
    public partial class AddStoresProfiles : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // IsDefault defaults to false in the database, so inserts that omit it create
            // non-default profiles.
            migrationBuilder.CreateTable(
                name: "Stores.Profiles",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    StoreId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    Name = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: false),
                    IsDefault = table.Column<bool>(type: "bit", nullable: false, defaultValue: false),
                    DeliveryNoticeToBranch = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Stores.Profiles", x => x.Id)
                        .Annotation("SqlServer:Clustered", false);
                });

            migrationBuilder.CreateIndex(
                name: "IX_Stores.Profiles_CreatedAt",
                table: "Stores.Profiles",
                column: "CreatedAt")
                .Annotation("SqlServer:Clustered", true);

            migrationBuilder.CreateIndex(
                name: "IX_Settings.Profile_ProfileId",
                table: "Settings.Profile",
                column: "ProfileId");

            // This constraint fails if any Settings.Profile row holds a ProfileId that is not in
            // Stores.Profiles, which is still empty at this point. Because of the cascade,
            // deleting a profile also deletes its settings rows.
            migrationBuilder.AddForeignKey(
                name: "FK_Settings.Profile_Stores.Profiles_ProfileId",
                table: "Settings.Profile",
                column: "ProfileId",
                principalTable: "Stores.Profiles",
                principalColumn: "Id",
                onDelete: ReferentialAction.Cascade);
        }
    }
}
