/*
 * Adds two nullable datetime2 columns, AutomationOrderArrivalTime and AutomationOrderLeftTime, to
 * the "Orders.External" table, and Down drops them again by the same names to roll back.
 */
using System;
using DalleRio.Web.Persistence;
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
            // Because the column is nullable, rows already in the table get NULL and no default
            // value is needed.
            migrationBuilder.AddColumn<DateTime>(
                name: "AutomationOrderArrivalTime",
                table: "Orders.External",
                type: "datetime2",
                nullable: true);
            // Added separately with the same nullable settings, so either time can be set without
            // the other.
            migrationBuilder.AddColumn<DateTime>(
                name: "AutomationOrderLeftTime",
                table: "Orders.External",
                type: "datetime2",
                nullable: true);
        }

        /// <inheritdoc />
        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Dropping the column discards any stored arrival times.
            migrationBuilder.DropColumn(
                name: "AutomationOrderArrivalTime",
                table: "Orders.External");
            // The name and table must match those in Up exactly, or the rollback fails.
            migrationBuilder.DropColumn(
                name: "AutomationOrderLeftTime",
                table: "Orders.External");
        }
    }
}
