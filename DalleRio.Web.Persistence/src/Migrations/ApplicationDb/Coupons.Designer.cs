using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
#nullable disable

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb;

public partial class Coupons : Migration {
    protected override void Up(MigrationBuilder migrationBuilder) {
        migrationBuilder.CreateTable(
            name: "Coupons",
            columns: table => new
            {
                Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                Etag = table.Column<long>(type: "bigint", nullable: false),
                CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                Code = table.Column<string>(type: "nvarchar(max)", nullable: true),
                Name = table.Column<string>(type: "nvarchar(max)", nullable: true),
                RedemptionMessage = table.Column<string>(type: "nvarchar(max)", nullable: true),
                RewardType = table.Column<int>(type: "int", nullable: false),
                CouponConfig = table.Column<string>(type: "nvarchar(max)", nullable: true),
                AutoAddToCart = table.Column<bool>(type: "bit", nullable: false),
                ExpirationDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                NumberOfRedemptionsLeft = table.Column<int>(type: "int", nullable: true)
            },
            constraints: table =>
            {
                table.PrimaryKey("PK_Coupons", x => x.Id)
                    .Annotation("SqlServer:Clustered", false);
            });

        migrationBuilder.CreateTable(
            name: "Coupons.Transactions",
            columns: table => new
            {
                Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                Etag = table.Column<long>(type: "bigint", nullable: false),
                CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                CouponId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                StoreId = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                OrderId = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                TransactionAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                TransactionType = table.Column<int>(type: "int", nullable: false),
                TransactionSource = table.Column<int>(type: "int", nullable: false)
            },
            constraints: table =>
            {
                table.PrimaryKey("PK_Coupons.Transactions", x => x.Id)
                    .Annotation("SqlServer:Clustered", false);
                table.ForeignKey(
                    name: "FK_Coupons.Transactions_Coupons_CouponId",
                    column: x => x.CouponId,
                    principalTable: "Coupons",
                    principalColumn: "Id",
                    onDelete: ReferentialAction.Cascade);
                table.ForeignKey(
                    name: "FK_Coupons.Transactions_Orders_OrderId",
                    column: x => x.OrderId,
                    principalTable: "Orders",
                    principalColumn: "Id");
                table.ForeignKey(
                    name: "FK_Coupons.Transactions_Stores_StoreId",
                    column: x => x.StoreId,
                    principalTable: "Stores",
                    principalColumn: "Id");
            });

        migrationBuilder.CreateIndex(
            name: "IX_Coupons.Transactions_CreatedAt",
            table: "Coupons.Transactions",
            column: "CreatedAt")
            .Annotation("SqlServer:Clustered", true);

        migrationBuilder.CreateIndex(
            name: "IX_Coupons.Transactions_CouponId",
            table: "Coupons.Transactions",
            column: "CouponId");

        migrationBuilder.CreateIndex(
            name: "IX_Coupons.Transactions_OrderId",
            table: "Coupons.Transactions",
            column: "OrderId");

        migrationBuilder.CreateIndex(
            name: "IX_Coupons.Transactions_StoreId",
            table: "Coupons.Transactions",
            column: "StoreId");
    }

    protected override void Down(MigrationBuilder migrationBuilder) {
        migrationBuilder.DropTable("Coupons.Transactions");

        migrationBuilder.DropTable("Coupons");
    }
}
