/*
 * Adds internal remarks on customers. Each remark belongs to one row of Orders.Customers and is
 * removed with it. Rows are kept in creation order by a clustered CreatedAt index, while the Guid
 * key stays nonclustered.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb
{
    /// <inheritdoc />
    [DbContext(typeof(ApplicationDbContext))]
    [Migration("20220104093648_initaladdedcustomerremarks")]
    public partial class initaladdedcustomerremarks : Migration
    {
        /// <summary>
        /// Orders.Customers must already exist when Up runs, because the foreign key below points
        /// at it.
        /// </summary>
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // Remark is required and capped at 500 characters. HandleUserId and LastModifiedAt may
            // be null and carry no constraint, and StoreId is stored without a foreign key.
            migrationBuilder.CreateTable(
                name: "Orders.Customers.InternalRemarks",
                columns: table => new
                {
                    Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    CustomerId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    StoreId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                    CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                    IsHandled = table.Column<bool>(type: "bit", nullable: false),
                    Remark = table.Column<string>(type: "nvarchar(500)", maxLength: 500, nullable: false),
                    CreatedBy = table.Column<string>(type: "nvarchar(max)", nullable: true),
                    HandleUserId = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                    LastModifiedAt = table.Column<DateTime>(type: "datetime2", nullable: true)
                },
                constraints: table =>
                {
                    // The key is nonclustered because a table has only one clustered index, and
                    // that slot is taken by CreatedAt below.
                    table.PrimaryKey("PK_Orders.Customers.InternalRemarks", x => x.Id)
                        .Annotation("SqlServer:Clustered", false);
                    // Cascade from Orders.Customers, which itself cascades from Stores. Deleting a
                    // store therefore also clears its customers' remarks.
                    table.ForeignKey(
                        name: "FK_Orders.Customers.InternalRemarks_Orders.Customers_CustomerId",
                        column: x => x.CustomerId,
                        principalTable: "Orders.Customers",
                        principalColumn: "Id",
                        onDelete: ReferentialAction.Cascade);
                });

            // Clustering on CreatedAt appends new rows at the end instead of placing them at
            // random Guid positions, and keeps reads by time range contiguous.
            migrationBuilder.CreateIndex(
                name: "IX_Orders.Customers.InternalRemarks_CreatedAt",
                table: "Orders.Customers.InternalRemarks",
                column: "CreatedAt")
                .Annotation("SqlServer:Clustered", true);

            // Backs lookups of one customer's remarks and the cascade delete from
            // Orders.Customers.
            migrationBuilder.CreateIndex(
                name: "IX_Orders.Customers.InternalRemarks_CustomerId",
                table: "Orders.Customers.InternalRemarks",
                column: "CustomerId");
        }
    }
}
