/*
 * Adds a LocationLastUpdated timestamp to Employees and creates two per-employee history tables,
 * one of positions with their source and one of state values. Both tables share the same layout: a
 * non-clustered GUID key, rows clustered by CreatedAt, an index on EmployeeId, and a foreign key
 * that cascades deletes from Employees.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb
{
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20250106125459_Add-Employee-Logs")]
    public partial class AddEmployeeLogs : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Nullable, so existing employee rows receive null instead of needing a default
            // timestamp.
            migrationBuilder.AddColumn<DateTime>(
                name: "LocationLastUpdated",
                table: "Employees",
                type: "datetime2",
                nullable: true);

            // decimal(12,8) keeps 8 decimal places and 4 integer digits, which covers coordinate
            // values from -180 to 180. For example, 52.37021600 and -4.89516900 both fit.
            migrationBuilder.CreateTable(
                name: "Employees.Location.Logs",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    EmployeeId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    Source = table.Column<int>(type: "int", nullable: false),
                    Lat = table.Column<decimal>(type: "decimal(12,8)", nullable: false),
                    Long = table.Column<decimal>(type: "decimal(12,8)", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Employees.Location.Logs", x => x.Id)
                        .Annotation("SqlServer:Clustered", false);
                    // Cascade delete means removing an employee also removes all of that
                    // employee's location rows, so the log never keeps rows for a deleted
                    // employee.
                    table.ForeignKey(
                        name: "FK_Employees.Location.Logs_Employees_EmployeeId",
                        column: x => x.EmployeeId,
                        principalTable: "Employees",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Clustered on CreatedAt, so new rows are appended in time order and time-range reads
            // touch contiguous pages. This is the table's only clustered index.
            migrationBuilder.CreateIndex(
                name: "IX_Employees.Location.Logs_CreatedAt",
                table: "Employees.Location.Logs",
                column: "CreatedAt")
                .Annotation("SqlServer:Clustered", true);

            migrationBuilder.CreateIndex(
                name: "IX_Employees.Location.Logs_EmployeeId",
                table: "Employees.Location.Logs",
                column: "EmployeeId");

            // Same layout as the location log, but each row stores an int State, the same type as
            // the State column on Employees.
            migrationBuilder.CreateTable(
                name: "Employees.State.Logs",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    EmployeeId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    State = table.Column<int>(type: "int", nullable: false)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Employees.State.Logs", x => x.Id)
                        .Annotation("SqlServer:Clustered", false);
                    // Also cascades, so deleting an employee deletes its state history along with
                    // its location history.
                    table.ForeignKey(
                        name: "FK_Employees.State.Logs_Employees_EmployeeId",
                        column: x => x.EmployeeId,
                        principalTable: "Employees",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            migrationBuilder.CreateIndex(
                name: "IX_Employees.State.Logs_CreatedAt",
                table: "Employees.State.Logs",
                column: "CreatedAt")
                .Annotation("SqlServer:Clustered", true);

            migrationBuilder.CreateIndex(
                name: "IX_Employees.State.Logs_EmployeeId",
                table: "Employees.State.Logs",
                column: "EmployeeId");
        }
    }
}
