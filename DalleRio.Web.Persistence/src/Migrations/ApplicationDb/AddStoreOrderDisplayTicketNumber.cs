/*
 * Creates Stores.OrderDisplayTicketNumber, which holds the last display ticket number used and a
 * TimeStamp. StoreId is both the primary key and the foreign key to Stores, so each store has at
 * most one row.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;

#nullable disable

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb
{
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20220104093645_AddStoreOrderDisplayTicketNumber")]
    public partial class AddStoreOrderDisplayTicketNumber : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // TimeStamp is a plain bigint, not a SQL Server rowversion, so the database never
            // updates it on its own.
            migrationBuilder.CreateTable(
                name: "Stores.OrderDisplayTicketNumber",
                columns: table => new
                {
                    StoreId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    LastUsedDisplayTicketNumber = table.Column<int>(type: "int", nullable: false),
                    TimeStamp = table.Column<long>(type: "bigint", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Stores.OrderDisplayTicketNumber", x => x.StoreId)
                        .Annotation("SqlServer:Clustered", false);
                    // Cascade delete removes a store's counter row along with the store.
                    table.ForeignKey(
                        name: "FK_Stores.OrderDisplayTicketNumber_Stores_StoreId",
                        column: x => x.StoreId,
                        principalTable: "Stores",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });
        }
    }
}
