/*
 * Makes StoreId on GiftCards.Transactions a required column.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb
{
    public partial class initialGiftCardTransactionstoreIdsetnotnull : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            // A default is given while the column goes from nullable to not null. The SQL Server
            // provider therefore first writes that default into existing null StoreId rows,
            // because ALTER COLUMN to NOT NULL fails while any nulls remain.
            migrationBuilder.AlterColumn<Guid>(
                name: "StoreId",
                table: "GiftCards.Transactions",
                type: "uniqueidentifier",
                nullable: false,
                defaultValue: Guid.Empty,
                oldClrType: typeof(Guid),
                oldType: "uniqueidentifier",
                oldNullable: true);
        }
    }
}
