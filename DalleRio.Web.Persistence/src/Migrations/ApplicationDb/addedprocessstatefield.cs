/*
 * EF Core migration that adds a required integer ProcessState column to the Orders.Lines table,
 * filling existing rows with 1, and removes it again on rollback.
 */
using DalleRio.Web.Persistence;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb
{
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20240706074206__added-processstate-field")]
    public partial class addedprocessstatefield : Migration
    {
        /// <inheritdoc />
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Because the column is non-nullable, the default of 1 gives every existing row a
            // value when the column is added.
            migrationBuilder.AddColumn<int>(
                name: "ProcessState",
                table: "Orders.Lines",
                type: "int",
                nullable: false,
                defaultValue: 1);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back drops the column and every stored ProcessState value with it.
            migrationBuilder.DropColumn(
                name: "ProcessState",
                table: "Orders.Lines");
        }
    }
}
