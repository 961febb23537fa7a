using System;
using DalleRio.Web.Persistence;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using NetTopologySuite.Geometries;

#nullable disable

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb
{
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20231222172817__init-operation-state-history-change")]
    public partial class initoperationstatehistorychange : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropColumn(
                name: "CreateAt",
                table: "Stores.OperationStateHistory");

            migrationBuilder.AddColumn<string>(
                name: "OpenUser",
                table: "Stores.OperationStateHistory",
                type: "nvarchar(max)",
                nullable: false,
                defaultValue: "");

            migrationBuilder.CreateIndex(
                name: "IX_Stores.OperationStateHistory_CreatedAt",
                table: "Stores.OperationStateHistory",
                column: "CreatedAt")
                .Annotation("SqlServer:Clustered", true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.DropIndex(
                name: "IX_Stores.OperationStateHistory_CreatedAt",
                table: "Stores.OperationStateHistory");

            migrationBuilder.DropColumn(
                name: "OpenUser",
                table: "Stores.OperationStateHistory");

            migrationBuilder.AddColumn<DateTime>(
                name: "CreateAt",
                table: "Stores.OperationStateHistory",
                type: "datetime2",
                nullable: false,
                defaultValue: new DateTime(1, 1, 1, 0, 0, 0, 0, DateTimeKind.Unspecified));
        }
    }
}
