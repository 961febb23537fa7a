/*
 * Creates Stores.Connections.Info, which stores connection and machine details for a store: the
 * connection type, CDCVersion with its two timestamps, host and OS names, and free-text hardware,
 * network and printer info. Rows have their own Id and are tied to a store by StoreId. Nothing
 * makes StoreId unique, so one store can have several rows.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb
{
    /// <inheritdoc />
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20240924075704_Add-connection-info")]
    public partial class Addconnectioninfo : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // CDCLastUpdated and CDCLastConnected are non-nullable, so every row must carry both
            // times. The descriptive fields are nullable; short names are capped at 200
            // characters, and the hardware and printer details are unbounded nvarchar(max).
            migrationBuilder.CreateTable(
                name: "Stores.Connections.Info",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    StoreId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    ConnectionType = table.Column<int>(type: "int", nullable: false),
                    CDCVersion = table.Column<string>(type: "nvarchar(200)", maxLength: 200, nullable: true),
                    CDCLastUpdated = table.Column<DateTime>(type: "datetime2", nullable: false),
                    CDCLastConnected = table.Column<DateTime>(type: "datetime2", nullable: false),
                    HostName = table.Column<string>(type: "nvarchar(200)", maxLength: 200, nullable: true),
                    OsVersion = table.Column<string>(type: "nvarchar(200)", maxLength: 200, nullable: true),
                    CpuInfo = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    MemoryInfo = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    DiskInfo = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    NetworkInfo = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    PrinterInfo = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    TeamViewerId = table.Column<string>(type: "nvarchar(200)", maxLength: 200, nullable: true)
                },
                constraints: table =>
                {
                    // No clustered index is created on this table afterwards, so it is stored as a
                    // heap.
                    table.PrimaryKey("PK_Stores.Connections.Info", x => x.Id)
                        .Annotation("SqlServer:Clustered", false);
                    // Cascade delete removes a store's connection rows when the store is deleted.
                    table.ForeignKey(
                        name: "FK_Stores.Connections.Info_Stores_StoreId",
                        column: x => x.StoreId,
                        principalTable: "Stores",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Non-unique index for fetching all connection rows of one store.
            migrationBuilder.CreateIndex(
                name: "IX_Stores.Connections.Info_StoreId",
                table: "Stores.Connections.Info",
                column: "StoreId");
        }
    }
}
