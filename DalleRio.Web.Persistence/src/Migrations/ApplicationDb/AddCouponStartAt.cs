/*
 * Adds a nullable datetime2 StartDate column to Coupons, so existing coupons get null and no
 * default is needed.
 */
using System;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb
{
    public partial class AddCouponStartAt : Migration
    {
        protected override void Up(MigrationBuilder migrationBuilder)
        {
            migrationBuilder.AddColumn<DateTime>(
                name: "StartDate",
                table: "Coupons",
                type: "datetime2",
                nullable: true);
        }
    }
}
