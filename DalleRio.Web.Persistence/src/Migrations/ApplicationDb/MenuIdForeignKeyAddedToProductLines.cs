/*
 * Migration that makes Stores.ProductLines.MenuId a foreign key to Menus. Up deletes orphaned
 * product lines, indexes MenuId, then adds the constraint; Down drops the constraint and then the
 * index, so it does not bring back the deleted rows.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb
{
	[DbContext(typeof(ApplicationDbContext))]
	[Migration("20230817112902_MenuId-ForeignKey-Added-To-Product-Lines")]
	/// <inheritdoc />
	public partial class MenuIdForeignKeyAddedToProductLines : Migration
	{
		/// <inheritdoc />
		protected override void Up(MigrationBuilder migrationBuilder)
		{
			// Rows pointing at a missing menu would make AddForeignKey fail, so they go first.
			// Under SQL NOT IN rules, rows with a NULL MenuId are kept.
			migrationBuilder.Sql(
				"DELETE FROM [Stores.ProductLines] WHERE MenuId NOT IN (SELECT Id FROM Menus)");

			migrationBuilder.CreateIndex(
				name: "IX_Stores.ProductLines_MenuId",
				table: "Stores.ProductLines",
				column: "MenuId");

			// Restrict rejects deleting any Menu that product lines still reference.
			migrationBuilder.AddForeignKey(
				name: "FK_Stores.ProductLines_Menus_MenuId",
				table: "Stores.ProductLines",
				column: "MenuId",
				principalTable: "Menus",
				principalColumn: "Id",
				onDelete: ReferentialAction.Restrict);
		}

		/// <inheritdoc />
		protected override void Down(MigrationBuilder migrationBuilder)
		{
			// Undoes Up in reverse order, constraint before index.
			migrationBuilder.DropForeignKey(
				name: "FK_Stores.ProductLines_Menus_MenuId",
				table: "Stores.ProductLines");

			migrationBuilder.DropIndex(
				name: "IX_Stores.ProductLines_MenuId",
				table: "Stores.ProductLines");
		}
	}
}
