/*
 * Creates the Audits table and one composite index; Down drops the table. The table has a string
 * Discriminator column, which EF Core uses to record which derived type a row holds when several
 * types share one table, and a free-form Metadata column.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb
{
    /// <inheritdoc />
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20240330161828_AddAuditing")]
    public partial class AddAuditing : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // UserId, ResourceId and ScopeId are nullable, so an audit row can exist without any
            // of them.
            migrationBuilder.CreateTable(
                name: "Audits",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    AuditType = table.Column<int>(type: "int", nullable: false),
                    EntityState = table.Column<int>(type: "int", nullable: false),
                    UserId = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                    CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    ResourceId = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                    ScopeId = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                    Discriminator = table.Column<string>(type: "nvarchar(200)", maxLength: 200, nullable: false),
                    Metadata = table.Column<string>(type: "nvarchar(max)", nullable: true)
                },
                constraints: table =>
                {
                    table.PrimaryKey("PK_Audits", x => x.Id);
                });

            // Column order matters: lookups seek on AuditType first, then ResourceId and ScopeId,
            // and matching rows come back sorted by CreatedAt; a filter that skips AuditType
            // cannot seek on this index.
            migrationBuilder.CreateIndex(
                name: "IX_Audits_AuditType_ResourceId_ScopeId_CreatedAt",
                table: "Audits",
                columns: new[] { "AuditType", "ResourceId", "ScopeId", "CreatedAt" });
        }

        protected override void Down(MigrationBuilder migrationBuilder)
        {
            // Rolling back drops the whole table, losing every stored audit row.
            migrationBuilder.DropTable(
                name: "Audits");
        }
    }
}
