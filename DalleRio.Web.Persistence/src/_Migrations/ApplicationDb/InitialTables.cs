/*
 * Builds the schema for store, order, employee and notification tables on SQL Server through
 * Entity Framework Core migrations. Up creates each table with its columns, primary key, foreign
 * keys and indexes, and Down removes them again. Most tables share one layout: a Guid Id primary
 * key marked nonclustered, plus a separate clustered index on a time column, so rows are stored by
 * when they were written rather than by random Guid values. Up depends on order, because a
 * principal table must exist before a key can refer to it, and Stores, Orders, Menus, Employees,
 * Employees.Shifts, Stores.ProductLines and Orders.External must already exist when it runs. Down
 * works in reverse dependency order: it first removes what Up added to those existing tables, then
 * drops dependent tables before the tables they point to.
 */
using System;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;

#nullable disable

namespace DalleRio.Web.Persistence._Migrations.ApplicationDb;

/// <summary>
/// Creates the tables of the model that no other migration creates, as the model maps them, right
/// after Initial, so the later migrations find the restaurants, trips and vehicles they refer to.
/// </summary>
[DbContext(typeof(ApplicationDbContext))]
[Migration("20220104093644_InitialTables")]
public class InitialTables : Migration
{
    /// <inheritdoc />
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // NotificationMessages comes first because Notifications, near the end of Up, holds a key
        // to it. Type is a non-null int with no database default, so every insert must supply it,
        // while Title, Message and Link are unbounded and may be null.
        migrationBuilder.CreateTable(
            name: "NotificationMessages",
            columns: table => new
            {
                Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                Title = table.Column<string>(type: "nvarchar(max)", nullable: true),
                Message = table.Column<string>(type: "nvarchar(max)", nullable: true),
                Link = table.Column<string>(type: "nvarchar(max)", nullable: true),
                Type = table.Column<int>(type: "int", nullable: false),
                CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false)
            },
            constraints: table =>
            {
                // There is no clustered annotation here, so SQL Server makes this Guid primary key
                // the clustered index by default, unlike the tables below that cluster on a time
                // column.
                table.PrimaryKey("PK_NotificationMessages", x => x.Id);
            });

        // The four flags default to false and Interval to 0, but those defaults apply only when an
        // insert leaves the column out. Etag has no default and must be provided. ExecutionResult
        // is capped at 500 characters, so SQL Server rejects a longer value with a truncation
        // error rather than storing part of it.
        migrationBuilder.CreateTable(
            name: "ScheduledTasks",
            columns: table => new
            {
                Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                Etag = table.Column<long>(type: "bigint", nullable: false),
                TaskType = table.Column<int>(type: "int", nullable: false),
                TaskMetaData = table.Column<string>(type: "nvarchar(max)", nullable: true),
                ExecuteAfter = table.Column<DateTime>(type: "datetime2", nullable: false),
                IsRepetitive = table.Column<bool>(type: "bit", nullable: false, defaultValue: false),
                IsPaused = table.Column<bool>(type: "bit", nullable: false, defaultValue: false),
                HasRun = table.Column<bool>(type: "bit", nullable: false, defaultValue: false),
                IsComplete = table.Column<bool>(type: "bit", nullable: false, defaultValue: false),
                Interval = table.Column<long>(type: "bigint", nullable: false, defaultValue: 0L),
                CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                ExecutedAt = table.Column<DateTime>(type: "datetime2", nullable: true),
                ExecutionResult = table.Column<string>(type: "nvarchar(500)", maxLength: 500, nullable: true)
            },
            constraints: table =>
            {
                // The primary key is made nonclustered so the table's one clustered index can go
                // to CreatedAt. SQL Server allows only one clustered index per table, so both
                // cannot be clustered.
                table.PrimaryKey("PK_ScheduledTasks", x => x.Id)
                    .Annotation("SqlServer:Clustered", false);
            });

        // Clustering on CreatedAt stores rows in creation order: a task created later is placed
        // after earlier ones instead of at a position set by its random Guid. The index is not
        // unique, so several tasks may share a CreatedAt value.
        migrationBuilder.CreateIndex(
            name: "IX_ScheduledTasks_CreatedAt",
            table: "ScheduledTasks",
            column: "CreatedAt")
            .Annotation("SqlServer:Clustered", true);

        // StoreId has no foreign key and no index, so the database neither checks that the store
        // exists nor removes these rows when a store is deleted. MessageId is a required
        // nvarchar(max), which cannot be an index key, and nothing here stops two rows from having
        // the same MessageId.
        migrationBuilder.CreateTable(
            name: "Stores.PosMessageLogs",
            columns: table => new
            {
                Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                StoreId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                MessageId = table.Column<string>(type: "nvarchar(max)", nullable: false),
                CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false)
            },
            constraints: table =>
            {
                // This is the same split as in ScheduledTasks: a nonclustered Guid key, with the
                // clustered index on CreatedAt created next.
                table.PrimaryKey("PK_Stores.PosMessageLogs", x => x.Id)
                    .Annotation("SqlServer:Clustered", false);
            });

        // This clustered CreatedAt index is the table's only index, so a lookup by StoreId or
        // MessageId scans the table.
        migrationBuilder.CreateIndex(
            name: "IX_Stores.PosMessageLogs_CreatedAt",
            table: "Stores.PosMessageLogs",
            column: "CreatedAt")
            .Annotation("SqlServer:Clustered", true);

        // A Key is paired with typed value columns Int, String, Guid, Decimal, Bool and DateTime,
        // and all of them are nullable, so the schema does not require any one to be filled.
        // Decimal is decimal(18,2), with up to 16 digits before the point and 2 after, so 12.345
        // is stored as 12.35.
        migrationBuilder.CreateTable(
            name: "MenuMetadata",
            columns: table => new
            {
                Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                Key = table.Column<string>(type: "nvarchar(max)", nullable: true),
                Int = table.Column<int>(type: "int", nullable: true),
                String = table.Column<string>(type: "nvarchar(max)", nullable: true),
                Guid = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                Decimal = table.Column<decimal>(type: "decimal(18,2)", nullable: true),
                Bool = table.Column<bool>(type: "bit", nullable: true),
                DateTime = table.Column<DateTime>(type: "datetime2", nullable: true),
                MenuId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false)
            },
            constraints: table =>
            {
                // The Guid key is clustered by default here, and this table gets no CreatedAt
                // index.
                table.PrimaryKey("PK_MenuMetadata", x => x.Id);
                // The delete is cascaded, so deleting a menu deletes its metadata rows in the same
                // statement.
                table.ForeignKey(
                    name: "FK_MenuMetadata_Menus_MenuId",
                    column: x => x.MenuId,
                    principalTable: "Menus",
                    principalColumn: "Id",
                    onDelete: ReferentialAction.Cascade);
            });

        // MenuId is indexed so that finding a menu's metadata, and the cascade from Menus, do not
        // scan the whole table.
        migrationBuilder.CreateIndex(
            name: "IX_MenuMetadata_MenuId",
            table: "MenuMetadata",
            column: "MenuId");

        // PhoneNumber holds at most 25 characters. IsHandled defaults to false only when an insert
        // leaves it out. HandledAt is nullable, and no constraint ties it to IsHandled.
        migrationBuilder.CreateTable(
            name: "PhoneCalls",
            columns: table => new
            {
                Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                PhoneNumber = table.Column<string>(type: "nvarchar(25)", maxLength: 25, nullable: true),
                CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                StoreId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                IsHandled = table.Column<bool>(type: "bit", nullable: false, defaultValue: false),
                HandledAt = table.Column<DateTime>(type: "datetime2", nullable: true)
            },
            constraints: table =>
            {
                // The key is nonclustered, which leaves the clustered index for CreatedAt.
                table.PrimaryKey("PK_PhoneCalls", x => x.Id)
                    .Annotation("SqlServer:Clustered", false);
                // Deleting a store cascades to its phone calls.
                table.ForeignKey(
                    name: "FK_PhoneCalls_Stores_StoreId",
                    column: x => x.StoreId,
                    principalTable: "Stores",
                    principalColumn: "Id",
                    onDelete: ReferentialAction.Cascade);
            });

        // Calls are clustered in CreatedAt order.
        migrationBuilder.CreateIndex(
            name: "IX_PhoneCalls_CreatedAt",
            table: "PhoneCalls",
            column: "CreatedAt")
            .Annotation("SqlServer:Clustered", true);

        // This is a separate nonclustered index for per-store reads and for the cascade from
        // Stores.
        migrationBuilder.CreateIndex(
            name: "IX_PhoneCalls_StoreId",
            table: "PhoneCalls",
            column: "StoreId");

        // Name and MetaData are required unbounded strings, and neither NotDeletable nor PageType
        // has a default, so every insert supplies all four. The database does not act on
        // NotDeletable: the cascade from Stores removes those rows like any other.
        migrationBuilder.CreateTable(
            name: "Stores.Filters",
            columns: table => new
            {
                Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                StoreId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                PageType = table.Column<int>(type: "int", nullable: false),
                Name = table.Column<string>(type: "nvarchar(max)", nullable: false),
                NotDeletable = table.Column<bool>(type: "bit", nullable: false),
                MetaData = table.Column<string>(type: "nvarchar(max)", nullable: false)
            },
            constraints: table =>
            {
                // The key is nonclustered, and CreatedAt becomes the clustered index below.
                table.PrimaryKey("PK_Stores.Filters", x => x.Id)
                    .Annotation("SqlServer:Clustered", false);
                // A store's filters are deleted along with the store.
                table.ForeignKey(
                    name: "FK_Stores.Filters_Stores_StoreId",
                    column: x => x.StoreId,
                    principalTable: "Stores",
                    principalColumn: "Id",
                    onDelete: ReferentialAction.Cascade);
            });

        // The table is clustered on CreatedAt.
        migrationBuilder.CreateIndex(
            name: "IX_Stores.Filters_CreatedAt",
            table: "Stores.Filters",
            column: "CreatedAt")
            .Annotation("SqlServer:Clustered", true);

        // The StoreId index serves per-store lookups and the cascade from Stores.
        migrationBuilder.CreateIndex(
            name: "IX_Stores.Filters_StoreId",
            table: "Stores.Filters",
            column: "StoreId");

        // Each configured prep and delivery time is a nullable int that sits beside a matching
        // Last column. UserId is a required Guid with no foreign key, so the database never checks
        // it against any row.
        migrationBuilder.CreateTable(
            name: "Stores.HandleTimes",
            columns: table => new
            {
                Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                ChangeAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                ConfiguredPrepTime = table.Column<int>(type: "int", nullable: true),
                LastConfiguredPrepTime = table.Column<int>(type: "int", nullable: true),
                ConfiguredDeliveryTime = table.Column<int>(type: "int", nullable: true),
                LastConfiguredDeliveryTime = table.Column<int>(type: "int", nullable: true),
                StoreId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                UserId = table.Column<Guid>(type: "uniqueidentifier", nullable: false)
            },
            constraints: table =>
            {
                // The key is nonclustered so the clustered index can use ChangeAt, the only time
                // column in this table.
                table.PrimaryKey("PK_Stores.HandleTimes", x => x.Id)
                    .Annotation("SqlServer:Clustered", false);
                // The delete is cascaded from Stores.
                table.ForeignKey(
                    name: "FK_Stores.HandleTimes_Stores_StoreId",
                    column: x => x.StoreId,
                    principalTable: "Stores",
                    principalColumn: "Id",
                    onDelete: ReferentialAction.Cascade);
            });

        // Rows are stored in ChangeAt order.
        migrationBuilder.CreateIndex(
            name: "IX_Stores.HandleTimes_ChangeAt",
            table: "Stores.HandleTimes",
            column: "ChangeAt")
            .Annotation("SqlServer:Clustered", true);

        // StoreId is indexed for per-store reads and for the cascade.
        migrationBuilder.CreateIndex(
            name: "IX_Stores.HandleTimes_StoreId",
            table: "Stores.HandleTimes",
            column: "StoreId");

        // StartDate and EndDate are both nullable, and no check constraint requires EndDate to
        // follow StartDate. Note allows up to 3000 characters.
        migrationBuilder.CreateTable(
            name: "Stores.Holidays",
            columns: table => new
            {
                Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                StoreId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                StartDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                EndDate = table.Column<DateTime>(type: "datetime2", nullable: true),
                CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                Note = table.Column<string>(type: "nvarchar(3000)", maxLength: 3000, nullable: true)
            },
            constraints: table =>
            {
                // The key is nonclustered, and the clustered CreatedAt index follows.
                table.PrimaryKey("PK_Stores.Holidays", x => x.Id)
                    .Annotation("SqlServer:Clustered", false);
                // Deleting a store deletes its holiday rows.
                table.ForeignKey(
                    name: "FK_Stores.Holidays_Stores_StoreId",
                    column: x => x.StoreId,
                    principalTable: "Stores",
                    principalColumn: "Id",
                    onDelete: ReferentialAction.Cascade);
            });

        // The table is clustered on CreatedAt.
        migrationBuilder.CreateIndex(
            name: "IX_Stores.Holidays_CreatedAt",
            table: "Stores.Holidays",
            column: "CreatedAt")
            .Annotation("SqlServer:Clustered", true);

        // StoreId is indexed for lookups and for the cascade.
        migrationBuilder.CreateIndex(
            name: "IX_Stores.Holidays_StoreId",
            table: "Stores.Holidays",
            column: "StoreId");

        // The table has no CreatedAt column, and every column is required. ClosedMinutes,
        // WebSiteStatus, Date and LastProcessDate have no defaults, so every insert sets them.
        migrationBuilder.CreateTable(
            name: "Stores.Kpi",
            columns: table => new
            {
                Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                StoreId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                ClosedMinutes = table.Column<int>(type: "int", nullable: false),
                Date = table.Column<DateTime>(type: "datetime2", nullable: false),
                WebSiteStatus = table.Column<int>(type: "int", nullable: false),
                LastProcessDate = table.Column<DateTime>(type: "datetime2", nullable: false)
            },
            constraints: table =>
            {
                // The key is nonclustered and no clustered index is created for this table, so SQL
                // Server stores it as a heap whose only indexes are the Id key and StoreId.
                table.PrimaryKey("PK_Stores.Kpi", x => x.Id)
                    .Annotation("SqlServer:Clustered", false);
                // Deleting a store cascades to its Kpi rows.
                table.ForeignKey(
                    name: "FK_Stores.Kpi_Stores_StoreId",
                    column: x => x.StoreId,
                    principalTable: "Stores",
                    principalColumn: "Id",
                    onDelete: ReferentialAction.Cascade);
            });

        // This is the table's only secondary index, and it also serves the cascade from Stores.
        migrationBuilder.CreateIndex(
            name: "IX_Stores.Kpi_StoreId",
            table: "Stores.Kpi",
            column: "StoreId");

        // Name is required and capped at 150 characters, and Description at 300. IsDefault
        // defaults to false and has no unique constraint, so the schema allows any number of
        // default restaurants per store. FloorsJson is an unbounded nullable string.
        migrationBuilder.CreateTable(
            name: "Stores.Restaurants",
            columns: table => new
            {
                Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                StoreId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                IsDefault = table.Column<bool>(type: "bit", nullable: false, defaultValue: false),
                Name = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: false),
                Description = table.Column<string>(type: "nvarchar(300)", maxLength: 300, nullable: true),
                FloorsJson = table.Column<string>(type: "nvarchar(max)", nullable: true)
            },
            constraints: table =>
            {
                // The key is nonclustered, and the clustered CreatedAt index follows.
                table.PrimaryKey("PK_Stores.Restaurants", x => x.Id)
                    .Annotation("SqlServer:Clustered", false);
                // No onDelete is given, so the key uses ReferentialAction.NoAction. Deleting a
                // store fails while any restaurant row still points to it, and the cascades from
                // Stores to the other tables do not happen for that failed delete.
                table.ForeignKey(
                    name: "FK_Stores.Restaurants_Stores_StoreId",
                    column: x => x.StoreId,
                    principalTable: "Stores",
                    principalColumn: "Id");
            });

        // The table is clustered on CreatedAt.
        migrationBuilder.CreateIndex(
            name: "IX_Stores.Restaurants_CreatedAt",
            table: "Stores.Restaurants",
            column: "CreatedAt")
            .Annotation("SqlServer:Clustered", true);

        // StoreId is indexed, which also speeds the NoAction check when a store is deleted.
        migrationBuilder.CreateIndex(
            name: "IX_Stores.Restaurants_StoreId",
            table: "Stores.Restaurants",
            column: "StoreId");

        // Name allows 3000 characters, LicencePlate 15, ChassisNumber 20, and Color, Brand and
        // Model 50 each. KmRegistrationBought and Active are required and have no defaults.
        // ConstructionYear is a datetime2, so a year is stored as a full date value.
        migrationBuilder.CreateTable(
            name: "Stores.Vehicles",
            columns: table => new
            {
                Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                StoreId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                Name = table.Column<string>(type: "nvarchar(3000)", maxLength: 3000, nullable: false),
                Type = table.Column<int>(type: "int", nullable: false),
                LicencePlate = table.Column<string>(type: "nvarchar(15)", maxLength: 15, nullable: true),
                Color = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: true),
                Brand = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: true),
                Model = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: true),
                ChassisNumber = table.Column<string>(type: "nvarchar(20)", maxLength: 20, nullable: true),
                LastMaintenanceAt = table.Column<DateTime>(type: "datetime2", nullable: true),
                UpcommingPeriodicTechnicalInspection = table.Column<DateTime>(type: "datetime2", nullable: true),
                WarrantyExpiresAt = table.Column<DateTime>(type: "datetime2", nullable: true),
                ConstructionYear = table.Column<DateTime>(type: "datetime2", nullable: true),
                InUseSince = table.Column<DateTime>(type: "datetime2", nullable: true),
                KmRegistrationBought = table.Column<int>(type: "int", nullable: false),
                Active = table.Column<bool>(type: "bit", nullable: false)
            },
            constraints: table =>
            {
                // The key is nonclustered and no clustered index follows, so this table is also a
                // heap.
                table.PrimaryKey("PK_Stores.Vehicles", x => x.Id)
                    .Annotation("SqlServer:Clustered", false);
                // Deleting a store cascades here, but the Employees.Shifts key added below has no
                // delete action. A store delete that reaches a vehicle still used by a shift
                // therefore fails as a whole.
                table.ForeignKey(
                    name: "FK_Stores.Vehicles_Stores_StoreId",
                    column: x => x.StoreId,
                    principalTable: "Stores",
                    principalColumn: "Id",
                    onDelete: ReferentialAction.Cascade);
            });

        // StoreId is the only secondary index on vehicles.
        migrationBuilder.CreateIndex(
            name: "IX_Stores.Vehicles_StoreId",
            table: "Stores.Vehicles",
            column: "StoreId");

        // Shifts have held their vehicle since Initial; its index and key come with the table.
        migrationBuilder.CreateIndex(
            name: "IX_Employees.Shifts_VehicleId",
            table: "Employees.Shifts",
            column: "VehicleId");

        // This key can only be added once Stores.Vehicles exists. With NoAction, a vehicle cannot
        // be deleted while a shift refers to it. SQL Server checks existing rows when the key is
        // added, and the vehicles table is still empty, so every VehicleId already in
        // Employees.Shifts must be null at this point or the step fails.
        migrationBuilder.AddForeignKey(
            name: "FK_Employees.Shifts_Stores.Vehicles_VehicleId",
            table: "Employees.Shifts",
            column: "VehicleId",
            principalTable: "Stores.Vehicles",
            principalColumn: "Id");

        // Like MenuMetadata, this table pairs a required Key with nullable typed value columns. It
        // adds a rowversion Timestamp that SQL Server sets itself on every insert and update. Key
        // is nvarchar(450) instead of max so it can be indexed: 450 characters at 2 bytes each
        // come to 900 bytes, within SQL Server's index key size limit.
        migrationBuilder.CreateTable(
            name: "Settings.Store.ProductLine",
            columns: table => new
            {
                Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                Timestamp = table.Column<byte[]>(type: "rowversion", rowVersion: true, nullable: true),
                Key = table.Column<string>(type: "nvarchar(450)", nullable: false),
                Int = table.Column<int>(type: "int", nullable: true),
                String = table.Column<string>(type: "nvarchar(max)", nullable: true),
                Guid = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                Decimal = table.Column<decimal>(type: "decimal(18,2)", nullable: true),
                Bool = table.Column<bool>(type: "bit", nullable: true),
                DateTime = table.Column<DateTime>(type: "datetime2", nullable: true),
                ProductLineId = table.Column<Guid>(type: "uniqueidentifier", nullable: false)
            },
            constraints: table =>
            {
                // Here the Guid key is explicitly clustered, and with no CreatedAt column the rows
                // are ordered by Id.
                table.PrimaryKey("PK_Settings.Store.ProductLine", x => x.Id)
                    .Annotation("SqlServer:Clustered", true);
                // Deleting a product line cascades to its settings.
                table.ForeignKey(
                    name: "FK_Settings.Store.ProductLine_Stores.ProductLines_ProductLineId",
                    column: x => x.ProductLineId,
                    principalTable: "Stores.ProductLines",
                    principalColumn: "Id",
                    onDelete: ReferentialAction.Cascade);
            });

        // The index on Key is not unique, so the same Key may appear in several rows, even for one
        // product line.
        migrationBuilder.CreateIndex(
            name: "IX_Settings.Store.ProductLine_Key",
            table: "Settings.Store.ProductLine",
            column: "Key");

        // ProductLineId is indexed for per-line reads and for the cascade.
        migrationBuilder.CreateIndex(
            name: "IX_Settings.Store.ProductLine_ProductLineId",
            table: "Settings.Store.ProductLine",
            column: "ProductLineId");

        // OrderId is required and cascades from Orders, while UserId is nullable and has no
        // foreign key. LogTitle is capped at 250 characters, and LogContent is unbounded.
        migrationBuilder.CreateTable(
            name: "Orders.Logging",
            columns: table => new
            {
                Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                OrderId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                EventLogSource = table.Column<int>(type: "int", nullable: false),
                UserId = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                LogTitle = table.Column<string>(type: "nvarchar(250)", maxLength: 250, nullable: true),
                LogContent = table.Column<string>(type: "nvarchar(max)", nullable: true)
            },
            constraints: table =>
            {
                // The key is nonclustered, and the clustered CreatedAt index follows.
                table.PrimaryKey("PK_Orders.Logging", x => x.Id)
                    .Annotation("SqlServer:Clustered", false);
                // Deleting an order deletes its log rows.
                table.ForeignKey(
                    name: "FK_Orders.Logging_Orders_OrderId",
                    column: x => x.OrderId,
                    principalTable: "Orders",
                    principalColumn: "Id",
                    onDelete: ReferentialAction.Cascade);
            });

        // Log rows are stored in CreatedAt order.
        migrationBuilder.CreateIndex(
            name: "IX_Orders.Logging_CreatedAt",
            table: "Orders.Logging",
            column: "CreatedAt")
            .Annotation("SqlServer:Clustered", true);

        // OrderId is indexed for an order's log and for the cascade.
        migrationBuilder.CreateIndex(
            name: "IX_Orders.Logging_OrderId",
            table: "Orders.Logging",
            column: "OrderId");

        // The layout matches Settings.Store.ProductLine, rowversion Timestamp included. Here Key
        // is a required nvarchar(max), which cannot be indexed, and the table adds CreatedAt for
        // its clustered index.
        migrationBuilder.CreateTable(
            name: "Orders.Metadata",
            columns: table => new
            {
                Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                Timestamp = table.Column<byte[]>(type: "rowversion", rowVersion: true, nullable: true),
                Key = table.Column<string>(type: "nvarchar(max)", nullable: false),
                Int = table.Column<int>(type: "int", nullable: true),
                String = table.Column<string>(type: "nvarchar(max)", nullable: true),
                Guid = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                Decimal = table.Column<decimal>(type: "decimal(18,2)", nullable: true),
                Bool = table.Column<bool>(type: "bit", nullable: true),
                DateTime = table.Column<DateTime>(type: "datetime2", nullable: true),
                OrderId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false)
            },
            constraints: table =>
            {
                // The key is nonclustered, and the clustered CreatedAt index follows.
                table.PrimaryKey("PK_Orders.Metadata", x => x.Id)
                    .Annotation("SqlServer:Clustered", false);
                // Deleting an order deletes its metadata rows.
                table.ForeignKey(
                    name: "FK_Orders.Metadata_Orders_OrderId",
                    column: x => x.OrderId,
                    principalTable: "Orders",
                    principalColumn: "Id",
                    onDelete: ReferentialAction.Cascade);
            });

        // The table is clustered on CreatedAt.
        migrationBuilder.CreateIndex(
            name: "IX_Orders.Metadata_CreatedAt",
            table: "Orders.Metadata",
            column: "CreatedAt")
            .Annotation("SqlServer:Clustered", true);

        // OrderId is indexed for lookups and for the cascade.
        migrationBuilder.CreateIndex(
            name: "IX_Orders.Metadata_OrderId",
            table: "Orders.Metadata",
            column: "OrderId");

        // TripNumber is an identity column with seed 1 and step 1: SQL Server gives the first row
        // 1, the next 2, and so on, separately from the Guid Id, and a table can have only one
        // identity column. CalculatedDistance is decimal(9,3), so its largest value is 999999.999.
        // The table must exist before Orders gets its TripId key below.
        migrationBuilder.CreateTable(
            name: "Employees.Trips",
            columns: table => new
            {
                Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                TripNumber = table.Column<int>(type: "int", nullable: false)
                    .Annotation("SqlServer:Identity", "1, 1"),
                EmployeeId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                CalculatedDistance = table.Column<decimal>(type: "decimal(9,3)", nullable: false),
                TripLeaveTime = table.Column<DateTime>(type: "datetime2", nullable: false),
                CalculatedETA = table.Column<DateTime>(type: "datetime2", nullable: false),
                IsCompletedAt = table.Column<DateTime>(type: "datetime2", nullable: true)
            },
            constraints: table =>
            {
                // The key is nonclustered and no clustered index follows, so this table is a heap
                // as well.
                table.PrimaryKey("PK_Employees.Trips", x => x.Id)
                    .Annotation("SqlServer:Clustered", false);
                // With NoAction, an employee who has trips cannot be deleted until those trips are
                // gone.
                table.ForeignKey(
                    name: "FK_Employees.Trips_Employees_EmployeeId",
                    column: x => x.EmployeeId,
                    principalTable: "Employees",
                    principalColumn: "Id");
            });

        // EmployeeId is indexed for per-employee reads and for the NoAction check.
        migrationBuilder.CreateIndex(
            name: "IX_Employees.Trips_EmployeeId",
            table: "Employees.Trips",
            column: "EmployeeId");

        // Orders kept their trip until MovedTripIdFromOrderToExternalOrder moves it to the external
        // order: that migration drops this key, index and column.
        migrationBuilder.AddColumn<Guid>(
            name: "TripId",
            table: "Orders",
            type: "uniqueidentifier",
            nullable: true);

        // TripId is indexed so that the orders on a trip are found without a scan, and so the
        // check made when a trip is deleted is cheap.
        migrationBuilder.CreateIndex(
            name: "IX_Orders_TripId",
            table: "Orders",
            column: "TripId");

        // With NoAction, a trip cannot be deleted while orders point to it. TripId was just added
        // as null for every existing order, so the key's check against existing rows passes.
        migrationBuilder.AddForeignKey(
            name: "FK_Orders_Employees.Trips_TripId",
            table: "Orders",
            column: "TripId",
            principalTable: "Employees.Trips",
            principalColumn: "Id");

        // EmployeeId is required and cascades from Employees. NotificationMessageId is optional
        // and has no delete action. MessageId is a required Guid with no foreign key. IsRead and
        // IsArchived have no defaults, so inserts must set them.
        migrationBuilder.CreateTable(
            name: "Notifications",
            columns: table => new
            {
                Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                NotificationMessageId = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                EmployeeId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                MessageId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                IsRead = table.Column<bool>(type: "bit", nullable: false),
                IsArchived = table.Column<bool>(type: "bit", nullable: false),
                CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false)
            },
            constraints: table =>
            {
                // The Guid key is clustered by default, and this table has no CreatedAt index.
                table.PrimaryKey("PK_Notifications", x => x.Id);
                // Deleting an employee deletes their notifications.
                table.ForeignKey(
                    name: "FK_Notifications_Employees_EmployeeId",
                    column: x => x.EmployeeId,
                    principalTable: "Employees",
                    principalColumn: "Id",
                    onDelete: ReferentialAction.Cascade);
                // With NoAction, a message cannot be deleted while a notification points to it.
                // Rows whose NotificationMessageId is null are not checked.
                table.ForeignKey(
                    name: "FK_Notifications_NotificationMessages_NotificationMessageId",
                    column: x => x.NotificationMessageId,
                    principalTable: "NotificationMessages",
                    principalColumn: "Id");
            });

        // EmployeeId is indexed for an employee's notifications and for the cascade.
        migrationBuilder.CreateIndex(
            name: "IX_Notifications_EmployeeId",
            table: "Notifications",
            column: "EmployeeId");

        // NotificationMessageId is indexed for the check made when a message is deleted.
        migrationBuilder.CreateIndex(
            name: "IX_Notifications_NotificationMessageId",
            table: "Notifications",
            column: "NotificationMessageId");

        // ShiftId is required and Remark holds up to 1000 characters. The Employees.Shifts table
        // must already exist.
        migrationBuilder.CreateTable(
            name: "Employees.Shifts.Logs",
            columns: table => new
            {
                Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                ShiftId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                Remark = table.Column<string>(type: "nvarchar(1000)", maxLength: 1000, nullable: true)
            },
            constraints: table =>
            {
                // The key is nonclustered, and the clustered CreatedAt index follows.
                table.PrimaryKey("PK_Employees.Shifts.Logs", x => x.Id)
                    .Annotation("SqlServer:Clustered", false);
                // Deleting a shift deletes its log rows.
                table.ForeignKey(
                    name: "FK_Employees.Shifts.Logs_Employees.Shifts_ShiftId",
                    column: x => x.ShiftId,
                    principalTable: "Employees.Shifts",
                    principalColumn: "Id",
                    onDelete: ReferentialAction.Cascade);
            });

        // Log rows are stored in CreatedAt order.
        migrationBuilder.CreateIndex(
            name: "IX_Employees.Shifts.Logs_CreatedAt",
            table: "Employees.Shifts.Logs",
            column: "CreatedAt")
            .Annotation("SqlServer:Clustered", true);

        // ShiftId is indexed for a shift's log and for the cascade.
        migrationBuilder.CreateIndex(
            name: "IX_Employees.Shifts.Logs_ShiftId",
            table: "Employees.Shifts.Logs",
            column: "ShiftId");

        // The key is an int identity Id (seed 1, step 1) rather than a Guid. Distance is
        // decimal(9,3), and VehicleType and ExpiresAt are required. Nothing in the schema removes
        // a row once its ExpiresAt has passed.
        migrationBuilder.CreateTable(
            name: "Orders.External.Routes",
            columns: table => new
            {
                Id = table.Column<int>(type: "int", nullable: false)
                    .Annotation("SqlServer:Identity", "1, 1"),
                OrderId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                RouteData = table.Column<string>(type: "nvarchar(max)", nullable: true),
                Distance = table.Column<decimal>(type: "decimal(9,3)", nullable: false),
                VehicleType = table.Column<int>(type: "int", nullable: false),
                ExpiresAt = table.Column<DateTime>(type: "datetime2", nullable: false)
            },
            constraints: table =>
            {
                // The table is clustered on its identity key, so new rows are added at the end in
                // Id order.
                table.PrimaryKey("PK_Orders.External.Routes", x => x.Id)
                    .Annotation("SqlServer:Clustered", true);
                // OrderId refers to Orders.External, not Orders, and deleting an external order
                // deletes its routes.
                table.ForeignKey(
                    name: "FK_Orders.External.Routes_Orders.External_OrderId",
                    column: x => x.OrderId,
                    principalTable: "Orders.External",
                    principalColumn: "Id",
                    onDelete: ReferentialAction.Cascade);
            });

        // OrderId is indexed for an order's routes and for the cascade.
        migrationBuilder.CreateIndex(
            name: "IX_Orders.External.Routes_OrderId",
            table: "Orders.External.Routes",
            column: "OrderId");
    }

    /// <inheritdoc />
    protected override void Down(MigrationBuilder migrationBuilder)
    {
        // Down starts with what Up added to Orders. The key must go before the index and the
        // column, because SQL Server will not drop a column that an index or key still uses, nor
        // drop Employees.Trips while a key refers to it.
        migrationBuilder.DropForeignKey(
            name: "FK_Orders_Employees.Trips_TripId",
            table: "Orders");

        // The index comes off next, so nothing depends on TripId any more.
        migrationBuilder.DropIndex(
            name: "IX_Orders_TripId",
            table: "Orders");

        // Dropping TripId removes every order's trip link, while the Orders table itself stays.
        migrationBuilder.DropColumn(
            name: "TripId",
            table: "Orders");

        // This key is removed before Stores.Vehicles is dropped, since SQL Server will not drop a
        // table that a foreign key refers to. Only the key and its index go, and VehicleId stays
        // on Employees.Shifts.
        migrationBuilder.DropForeignKey(
            name: "FK_Employees.Shifts_Stores.Vehicles_VehicleId",
            table: "Employees.Shifts");

        // The index on VehicleId is removed and the column is kept.
        migrationBuilder.DropIndex(
            name: "IX_Employees.Shifts_VehicleId",
            table: "Employees.Shifts");

        // Tables are now dropped dependents first. Dropping a table also drops its own indexes and
        // foreign keys, so those need no separate calls.
        migrationBuilder.DropTable(
            name: "Orders.External.Routes");

        // The shift logs only reference the existing Employees.Shifts table.
        migrationBuilder.DropTable(
            name: "Employees.Shifts.Logs");

        // Notifications must go before NotificationMessages, which it references and which is
        // dropped last.
        migrationBuilder.DropTable(
            name: "Notifications");

        // Employees.Trips can go now that the Orders key to it has been dropped.
        migrationBuilder.DropTable(
            name: "Employees.Trips");

        // Orders.Metadata depends on nothing created here.
        migrationBuilder.DropTable(
            name: "Orders.Metadata");

        // Orders.Logging depends on nothing created here.
        migrationBuilder.DropTable(
            name: "Orders.Logging");

        // Its Key index and its product-line key go with it.
        migrationBuilder.DropTable(
            name: "Settings.Store.ProductLine");

        // Stores.Vehicles can be dropped because the Employees.Shifts key to it was removed above.
        migrationBuilder.DropTable(
            name: "Stores.Vehicles");

        // Dropping Stores.Restaurants also removes its NoAction key to Stores.
        migrationBuilder.DropTable(
            name: "Stores.Restaurants");

        // Stores.Kpi, a heap, goes with its StoreId index.
        migrationBuilder.DropTable(
            name: "Stores.Kpi");

        // The holiday rows are removed along with their indexes.
        migrationBuilder.DropTable(
            name: "Stores.Holidays");

        // The handle-time history goes with its ChangeAt clustered index.
        migrationBuilder.DropTable(
            name: "Stores.HandleTimes");

        // Filters are dropped, including rows flagged NotDeletable.
        migrationBuilder.DropTable(
            name: "Stores.Filters");

        // Phone calls are dropped with both their indexes.
        migrationBuilder.DropTable(
            name: "PhoneCalls");

        // MenuMetadata is dropped, and Menus is left in place.
        migrationBuilder.DropTable(
            name: "MenuMetadata");

        // Stores.PosMessageLogs has no keys, so its order among the drops does not matter.
        migrationBuilder.DropTable(
            name: "Stores.PosMessageLogs");

        // ScheduledTasks has no keys either.
        migrationBuilder.DropTable(
            name: "ScheduledTasks");

        // NotificationMessages is dropped last, after Notifications, whose key referred to it.
        migrationBuilder.DropTable(
            name: "NotificationMessages");
    }
}
