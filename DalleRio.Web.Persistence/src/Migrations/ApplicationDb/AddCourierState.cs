/*
 * Adds a non-nullable int State column to Employees. Because the column cannot be null, the
 * default value 0 is written into every existing employee row when the column is created.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.SqlServer.Query.Internal;

// ReSharper disable InconsistentNaming
// ReSharper disable IdentifierTypo

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb;

[DbContext(typeof(ApplicationDbContext))]
[Migration("20240302152500_AddCourierState")]
public partial class AddCourierState : Migration
{
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        migrationBuilder.AddColumn<int>(
            name: "State",
            table: "Employees",
            type: "int",
            nullable: false,
            defaultValue: 0);
    }
}
