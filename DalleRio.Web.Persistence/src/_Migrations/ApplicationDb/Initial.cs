/*
 * Builds the first ApplicationDbContext schema on SQL Server: stores and their settings, printers,
 * product lines, delivery and time blocks, menus, employees with shifts and wallet ledgers, and
 * customers and orders with their external data, lines, payments and discounts. Up creates each
 * table after the tables its foreign keys point to, so every principal exists when a constraint is
 * declared. The one loop, Employees and Employees.Shifts referencing each other, is closed by the
 * foreign key added last. Most tables pair a nonclustered Guid primary key with a clustered
 * CreatedAt index. Deletes cascade along one path per table, and other references are NoAction, so
 * some deletes fail until dependent rows are removed first.
 */
using System;
using Microsoft.EntityFrameworkCore.Design;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.Extensions.DependencyInjection;

namespace DalleRio.Web.Persistence._Migrations.ApplicationDb;

[DbContext(typeof(ApplicationDbContext))]
[Migration("20220104093644_Initial")]
public partial class Initial : Migration
{
    private readonly ApplicationDbContext _applicationDbContext;

    /// <summary>
    /// Takes the same context type that the DbContext attribute binds this migration to.
    /// </summary>
    public Initial(
        ApplicationDbContext applicationDbContext)
    {
        // Keeps the context for the lifetime of this migration instance.
        _applicationDbContext = applicationDbContext;
    }

    /// <summary>
    /// Creates the tables that Down drops, as they stood before the later migrations added to them.
    /// </summary>
    protected override void Up(MigrationBuilder migrationBuilder)
    {
        // Holds only an Id. No foreign key in this migration points here.
        migrationBuilder.CreateTable(
            name: "PostCodeAreas",
            columns: table => new
            {
                Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false)
            },
            constraints: table =>
            {
                // With no Clustered annotation, SQL Server makes this primary key the clustered
                // index, so rows are ordered by the Guid.
                table.PrimaryKey("PK_PostCodeAreas", x => x.Id);
            });

        // Same single-column shape as PostCodeAreas. Orders.SalesAreaId below is not constrained
        // against this table.
        migrationBuilder.CreateTable(
            name: "SalesAreas",
            columns: table => new
            {
                Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false)
            },
            constraints: table =>
            {
                // Clustered on the Guid Id by SQL Server's default, as with PostCodeAreas.
                table.PrimaryKey("PK_SalesAreas", x => x.Id);
            });

        // Invoice rows per store. StoreId carries no foreign key, so removing a store leaves its
        // invoices in place. The money columns are decimal(16,4), which allows 12 integer digits
        // and 4 decimals: 123456789012.3456 fits, but one more integer digit overflows.
        migrationBuilder.CreateTable(
            name: "Eboekhouden.Invoices",
            columns: table => new
            {
                Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                Etag = table.Column<long>(type: "bigint", nullable: false),
                StoreId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                InvoiceNumber = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: false),
                InvoiceCreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                DueDate = table.Column<DateTime>(type: "datetime2", nullable: false),
                ExTax = table.Column<decimal>(type: "decimal(16,4)", nullable: false),
                Tax = table.Column<decimal>(type: "decimal(16,4)", nullable: false),
                Total = table.Column<decimal>(type: "decimal(16,4)", nullable: false),
                OpenBalance = table.Column<decimal>(type: "decimal(16,4)", nullable: false),
                PDF_URI = table.Column<string>(type: "nvarchar(500)", maxLength: 500, nullable: true)
            },
            constraints: table =>
            {
                // Nonclustered key, which leaves the single clustered index for CreatedAt below.
                table.PrimaryKey("PK_Eboekhouden.Invoices", x => x.Id)
                    .Annotation("SqlServer:Clustered", false);
            });

        // Clustering on CreatedAt stores invoices in creation order, so new rows go to the end
        // rather than to random Guid positions.
        migrationBuilder.CreateIndex(
            name: "IX_Eboekhouden.Invoices_CreatedAt",
            table: "Eboekhouden.Invoices",
            column: "CreatedAt")
            .Annotation("SqlServer:Clustered", true);

        // The index is not unique, so two rows may share an InvoiceNumber. The 50-character column
        // keeps the key small enough to index.
        migrationBuilder.CreateIndex(
            name: "IX_Eboekhouden.Invoices_InvoiceNumber",
            table: "Eboekhouden.Invoices",
            column: "InvoiceNumber")
            .Annotation("SqlServer:Clustered", false);

        // Menus is created before Menus.Versions, so LatestVersionId and LatestPublishedVersionId
        // are plain Guids without foreign keys. BaseMenuId is also unconstrained.
        migrationBuilder.CreateTable(
            name: "Menus",
            columns: table => new
            {
                Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                BaseMenuId = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                Etag = table.Column<long>(type: "bigint", nullable: false),
                LatestVersionId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                LatestPublishedVersionId = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                LastModifiedAt = table.Column<DateTime>(type: "datetime2", nullable: true),
                Name = table.Column<string>(type: "nvarchar(max)", nullable: true),
                Description = table.Column<string>(type: "nvarchar(max)", nullable: true),
                IsHidden = table.Column<bool>(type: "bit", nullable: false)
            },
            constraints: table =>
            {
                // Uses the default clustering on Id, unlike most tables here, which cluster on
                // CreatedAt.
                table.PrimaryKey("PK_Menus", x => x.Id);
            });

        // ClusterId is an identity starting at 1 and rising by 1, assigned by the server on
        // insert. Id stays the Guid key.
        migrationBuilder.CreateTable(
            name: "SalesChannels",
            columns: table => new
            {
                Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                ClusterId = table.Column<int>(type: "int", nullable: false)
                    .Annotation("SqlServer:Identity", "1, 1"),
                Etag = table.Column<long>(type: "bigint", nullable: false),
                ClientIdentifier = table.Column<int>(type: "int", nullable: false),
                Name = table.Column<string>(type: "nvarchar(100)", maxLength: 100, nullable: false)
            },
            constraints: table =>
            {
                // Nonclustered key, and this table gets no clustered index, so SQL Server stores
                // it as a heap.
                table.PrimaryKey("PK_SalesChannels", x => x.Id)
                    .Annotation("SqlServer:Clustered", false);
            });

        // Organisation-wide key/value settings. Each row has a Key and one nullable column per
        // value type (Int, String, Guid, Decimal, Bool, DateTime), so a row can carry a value of
        // any of these types. Decimal keeps two decimal places.
        migrationBuilder.CreateTable(
            name: "Settings.Organisation",
            columns: table => new
            {
                Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                Key = table.Column<string>(type: "nvarchar(450)", nullable: false),
                Int = table.Column<int>(type: "int", nullable: true),
                String = table.Column<string>(type: "nvarchar(max)", nullable: true),
                Guid = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                Decimal = table.Column<decimal>(type: "decimal(18,2)", nullable: true),
                Bool = table.Column<bool>(type: "bit", nullable: true),
                DateTime = table.Column<DateTime>(type: "datetime2", nullable: true)
            },
            constraints: table =>
            {
                // Explicitly clustered on Id, so rows follow Guid order; this table has no
                // CreatedAt column to cluster on.
                table.PrimaryKey("PK_Settings.Organisation", x => x.Id)
                    .Annotation("SqlServer:Clustered", true);
            });

        // The index is not unique, so nothing in the schema stops two rows with the same Key. Key
        // is nvarchar(450), which is 900 bytes and fits SQL Server's index key size limit; an
        // nvarchar(max) column could not be an index key.
        migrationBuilder.CreateIndex(
            name: "IX_Settings.Organisation_Key",
            table: "Settings.Organisation",
            column: "Key");

        // Most tables below reference Stores, so it is created before any of them. Inserts that
        // omit ISOCountryField get NL. Location_Lat and Location_Long are decimal(20,16), which
        // allows 4 integer digits and 16 decimals, enough for a value such as
        // -179.1234567890123456.
        migrationBuilder.CreateTable(
            name: "Stores",
            columns: table => new
            {
                Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                ClusterId = table.Column<int>(type: "int", nullable: false)
                    .Annotation("SqlServer:Identity", "1, 1"),
                Etag = table.Column<long>(type: "bigint", nullable: false),
                HubSpotCompanyId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                EboekhoudenRelationId = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                Name = table.Column<string>(type: "nvarchar(200)", maxLength: 200, nullable: false),
                Phonenumber = table.Column<string>(type: "nvarchar(20)", maxLength: 20, nullable: false, defaultValue: ""),
                Website = table.Column<string>(type: "nvarchar(200)", maxLength: 200, nullable: false, defaultValue: ""),
                BusinessNumber = table.Column<string>(type: "nvarchar(200)", maxLength: 200, nullable: false, defaultValue: ""),
                TaxNumber = table.Column<string>(type: "nvarchar(200)", maxLength: 200, nullable: false, defaultValue: ""),
                ISOCountryField = table.Column<string>(type: "nvarchar(2)", maxLength: 2, nullable: false, defaultValue: "NL"),
                Location_Street = table.Column<string>(type: "nvarchar(200)", maxLength: 200, nullable: true),
                Location_FlatNumber = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: true),
                Location_ZipCode = table.Column<string>(type: "nvarchar(20)", maxLength: 20, nullable: true),
                Location_City = table.Column<string>(type: "nvarchar(200)", maxLength: 200, nullable: true),
                Location_Country = table.Column<string>(type: "nvarchar(200)", maxLength: 200, nullable: true),
                Location_Lat = table.Column<decimal>(type: "decimal(20,16)", precision: 20, scale: 16, nullable: true),
                Location_Long = table.Column<decimal>(type: "decimal(20,16)", precision: 20, scale: 16, nullable: true)
            },
            constraints: table =>
            {
                // Nonclustered so the clustered index can go on ClusterId.
                table.PrimaryKey("PK_Stores", x => x.Id)
                    .Annotation("SqlServer:Clustered", false);
            });

        // ClusterId is an identity starting at 1, so new stores take increasing values. The unique
        // clustered index keeps rows in that order and rejects any repeated ClusterId.
        migrationBuilder.CreateIndex(
            name: "IX_Stores_ClusterId",
            table: "Stores",
            column: "ClusterId",
            unique: true)
            .Annotation("SqlServer:Clustered", true);

        // Versions of a menu. BaseMenuVersionId and UserId are stored without foreign keys, and
        // the description and master data columns have no length limit.
        migrationBuilder.CreateTable(
            name: "Menus.Versions",
            columns: table => new
            {
                Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                BaseMenuVersionId = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                Etag = table.Column<long>(type: "bigint", nullable: false),
                MenuId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                UserId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                Description = table.Column<string>(type: "nvarchar(max)", nullable: true),
                MenuDescription = table.Column<string>(type: "nvarchar(max)", nullable: true),
                MenuMasterData = table.Column<string>(type: "nvarchar(max)", nullable: true)
            },
            constraints: table =>
            {
                // With no annotation, this primary key is clustered on the Guid Id.
                table.PrimaryKey("PK_Menus.Versions", x => x.Id);
                // Cascade: deleting a menu deletes all its versions.
                table.ForeignKey(
                    name: "FK_Menus.Versions_Menus_MenuId",
                    column: x => x.MenuId,
                    principalTable: "Menus",
                    principalColumn: "Id",
                    onDelete: ReferentialAction.Cascade);
            });

        // Supports loading one menu's versions and the cascade delete above.
        migrationBuilder.CreateIndex(
            name: "IX_Menus.Versions_MenuId",
            table: "Menus.Versions",
            column: "MenuId");

        // Delivery settings per store. DeliveryCost, MinimalOrderAmount and FreeOfChargeAmount are
        // decimal(18,4), which allows up to 14 integer digits and 4 decimals.
        migrationBuilder.CreateTable(
            name: "DeliveryBlocks",
            columns: table => new
            {
                Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                StoreId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                Name = table.Column<string>(type: "nvarchar(200)", maxLength: 200, nullable: true),
                CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                DeliveryCost = table.Column<decimal>(type: "decimal(18,4)", nullable: false),
                MinimalOrderAmount = table.Column<decimal>(type: "decimal(18,4)", nullable: false),
                FreeOfChargeAmount = table.Column<decimal>(type: "decimal(18,4)", nullable: false)
            },
            constraints: table =>
            {
                // Nonclustered, leaving the clustered index to CreatedAt.
                table.PrimaryKey("PK_DeliveryBlocks", x => x.Id)
                    .Annotation("SqlServer:Clustered", false);
                // No onDelete is given, so the action is NoAction: a store cannot be deleted while
                // it still has delivery blocks.
                table.ForeignKey(
                    name: "FK_DeliveryBlocks_Stores_StoreId",
                    column: x => x.StoreId,
                    principalTable: "Stores",
                    principalColumn: "Id");
            });

        // Keeps delivery blocks stored in creation order.
        migrationBuilder.CreateIndex(
            name: "IX_DeliveryBlocks_CreatedAt",
            table: "DeliveryBlocks",
            column: "CreatedAt")
            .Annotation("SqlServer:Clustered", true);

        // Serves per-store lookups and the reference check SQL Server runs when a store row is
        // deleted.
        migrationBuilder.CreateIndex(
            name: "IX_DeliveryBlocks_StoreId",
            table: "DeliveryBlocks",
            column: "StoreId");

        // Customers per store, created after Stores and SalesChannels because it references both.
        // Lat and Long are required decimal(20,16) values. Hash, OrderCount and Active are
        // required with no default, so every insert must supply them.
        migrationBuilder.CreateTable(
            name: "Orders.Customers",
            columns: table => new
            {
                Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                StoreId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                LastOrderAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                Name = table.Column<string>(type: "nvarchar(500)", maxLength: 500, nullable: false),
                PhoneNumber = table.Column<string>(type: "nvarchar(25)", maxLength: 25, nullable: false),
                PhoneNumberType = table.Column<int>(type: "int", nullable: true),
                EmailAddress = table.Column<string>(type: "nvarchar(300)", maxLength: 300, nullable: false),
                Company = table.Column<string>(type: "nvarchar(250)", maxLength: 250, nullable: true),
                Street = table.Column<string>(type: "nvarchar(400)", maxLength: 400, nullable: true),
                ZipCode = table.Column<string>(type: "nvarchar(15)", maxLength: 15, nullable: true),
                City = table.Column<string>(type: "nvarchar(200)", maxLength: 200, nullable: true),
                Country = table.Column<string>(type: "nvarchar(100)", maxLength: 100, nullable: true),
                District = table.Column<string>(type: "nvarchar(200)", maxLength: 200, nullable: true),
                Entrance = table.Column<string>(type: "nvarchar(100)", maxLength: 100, nullable: true),
                Structure = table.Column<string>(type: "nvarchar(100)", maxLength: 100, nullable: true),
                Floor = table.Column<string>(type: "nvarchar(25)", maxLength: 25, nullable: true),
                FlatNumber = table.Column<string>(type: "nvarchar(10)", maxLength: 10, nullable: true),
                Room = table.Column<string>(type: "nvarchar(40)", maxLength: 40, nullable: true),
                Lat = table.Column<decimal>(type: "decimal(20,16)", nullable: false),
                Long = table.Column<decimal>(type: "decimal(20,16)", nullable: false),
                Active = table.Column<bool>(type: "bit", nullable: false),
                Hash = table.Column<int>(type: "int", nullable: false),
                OrderCount = table.Column<int>(type: "int", nullable: false),
                LastOrderSalesChannelId = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                Remarks = table.Column<string>(type: "nvarchar(max)", nullable: true)
            },
            constraints: table =>
            {
                // Nonclustered Guid key, while CreatedAt takes the clustered index.
                table.PrimaryKey("PK_Orders.Customers", x => x.Id)
                    .Annotation("SqlServer:Clustered", false);
                // Optional reference: a null LastOrderSalesChannelId is not checked. Because of
                // NoAction, a sales channel still named by a customer cannot be deleted.
                table.ForeignKey(
                    name: "FK_Orders.Customers_SalesChannels_LastOrderSalesChannelId",
                    column: x => x.LastOrderSalesChannelId,
                    principalTable: "SalesChannels",
                    principalColumn: "Id");
                // Cascade: deleting a store deletes its customers. The delete is refused if
                // Orders.External rows still point at one of those customers, since that reference
                // is NoAction.
                table.ForeignKey(
                    name: "FK_Orders.Customers_Stores_StoreId",
                    column: x => x.StoreId,
                    principalTable: "Stores",
                    principalColumn: "Id",
                    onDelete: ReferentialAction.Cascade);
            });

        // Clustered on creation time; the Guid key stays in its own nonclustered index.
        migrationBuilder.CreateIndex(
            name: "IX_Orders.Customers_CreatedAt",
            table: "Orders.Customers",
            column: "CreatedAt")
            .Annotation("SqlServer:Clustered", true);

        // Lets SQL Server find referencing customers when a sales channel is deleted, instead of
        // scanning the table.
        migrationBuilder.CreateIndex(
            name: "IX_Orders.Customers_LastOrderSalesChannelId",
            table: "Orders.Customers",
            column: "LastOrderSalesChannelId");

        // Used by per-store customer queries and by the store cascade.
        migrationBuilder.CreateIndex(
            name: "IX_Orders.Customers_StoreId",
            table: "Orders.Customers",
            column: "StoreId");

        // Same key/value shape as Settings.Organisation, scoped to one store through StoreId.
        // Timestamp is a rowversion, which SQL Server sets to a new value on every insert and
        // update of the row.
        migrationBuilder.CreateTable(
            name: "Settings.Store",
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
                StoreId = table.Column<Guid>(type: "uniqueidentifier", nullable: false)
            },
            constraints: table =>
            {
                // Clustered on the Guid Id, as in the other settings tables.
                table.PrimaryKey("PK_Settings.Store", x => x.Id)
                    .Annotation("SqlServer:Clustered", true);
                // Cascade: a store's settings are removed with the store.
                table.ForeignKey(
                    name: "FK_Settings.Store_Stores_StoreId",
                    column: x => x.StoreId,
                    principalTable: "Stores",
                    principalColumn: "Id",
                    onDelete: ReferentialAction.Cascade);
            });

        // Non-unique, so the same Key may appear for several stores, and also more than once for
        // one store.
        migrationBuilder.CreateIndex(
            name: "IX_Settings.Store_Key",
            table: "Settings.Store",
            column: "Key");

        // Index on the store reference, for per-store reads and the cascade delete.
        migrationBuilder.CreateIndex(
            name: "IX_Settings.Store_StoreId",
            table: "Settings.Store",
            column: "StoreId");

        // Printers that belong to a store. ConnectionId is a required Guid without a foreign key.
        migrationBuilder.CreateTable(
            name: "Stores.Printers",
            columns: table => new
            {
                Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                Etag = table.Column<long>(type: "bigint", nullable: false),
                StoreId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                ConnectionId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                Name = table.Column<string>(type: "nvarchar(max)", nullable: false),
                DisplayName = table.Column<string>(type: "nvarchar(max)", nullable: false)
            },
            constraints: table =>
            {
                // Nonclustered key; the clustered index goes on CreatedAt.
                table.PrimaryKey("PK_Stores.Printers", x => x.Id)
                    .Annotation("SqlServer:Clustered", false);
                // Cascade: a store's printers are deleted with it.
                table.ForeignKey(
                    name: "FK_Stores.Printers_Stores_StoreId",
                    column: x => x.StoreId,
                    principalTable: "Stores",
                    principalColumn: "Id",
                    onDelete: ReferentialAction.Cascade);
            });

        // Printers are stored in creation order.
        migrationBuilder.CreateIndex(
            name: "IX_Stores.Printers_CreatedAt",
            table: "Stores.Printers",
            column: "CreatedAt")
            .Annotation("SqlServer:Clustered", true);

        // Supports per-store printer queries and the store cascade.
        migrationBuilder.CreateIndex(
            name: "IX_Stores.Printers_StoreId",
            table: "Stores.Printers",
            column: "StoreId");

        // Product lines of a store. StoreId and MenuId carry no foreign keys, so the database does
        // not tie a product line to Stores or Menus. Orders below does reference this table.
        migrationBuilder.CreateTable(
            name: "Stores.ProductLines",
            columns: table => new
            {
                Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                Etag = table.Column<long>(type: "bigint", nullable: false),
                StoreId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                Name = table.Column<string>(type: "nvarchar(max)", nullable: false),
                PublicConnectionId = table.Column<string>(type: "nvarchar(max)", nullable: false),
                MenuId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                Active = table.Column<bool>(type: "bit", nullable: false),
                SendStatusUpdates = table.Column<bool>(type: "bit", nullable: false),
                CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false)
            },
            constraints: table =>
            {
                // Nonclustered key; CreatedAt is the clustered index.
                table.PrimaryKey("PK_Stores.ProductLines", x => x.Id)
                    .Annotation("SqlServer:Clustered", false);
            });

        // Clustered on creation time. This is the only index here besides the key.
        migrationBuilder.CreateIndex(
            name: "IX_Stores.ProductLines_CreatedAt",
            table: "Stores.ProductLines",
            column: "CreatedAt")
            .Annotation("SqlServer:Clustered", true);

        // Named time blocks per store, with DaysOfWeek held as a single int. TimeShiftBlocks below
        // hangs off this table.
        migrationBuilder.CreateTable(
            name: "TimeBlocks",
            columns: table => new
            {
                Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                StoreId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                Name = table.Column<string>(type: "nvarchar(200)", maxLength: 200, nullable: true),
                DaysOfWeek = table.Column<int>(type: "int", nullable: false),
                IsEnabled = table.Column<bool>(type: "bit", nullable: false)
            },
            constraints: table =>
            {
                // Nonclustered Guid key, with the clustered CreatedAt index below.
                table.PrimaryKey("PK_TimeBlocks", x => x.Id)
                    .Annotation("SqlServer:Clustered", false);
                // NoAction: a store with time blocks cannot be deleted until those blocks are
                // removed.
                table.ForeignKey(
                    name: "FK_TimeBlocks_Stores_StoreId",
                    column: x => x.StoreId,
                    principalTable: "Stores",
                    principalColumn: "Id");
            });

        // Stores time blocks in creation order.
        migrationBuilder.CreateIndex(
            name: "IX_TimeBlocks_CreatedAt",
            table: "TimeBlocks",
            column: "CreatedAt")
            .Annotation("SqlServer:Clustered", true);

        // Index for the StoreId reference and its delete check.
        migrationBuilder.CreateIndex(
            name: "IX_TimeBlocks_StoreId",
            table: "TimeBlocks",
            column: "StoreId");

        // Key/value settings per profile. ProfileId is required but has no foreign key, so the
        // database does not check it against any table.
        migrationBuilder.CreateTable(
            name: "Settings.Profile",
            columns: table => new
            {
                Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                Key = table.Column<string>(type: "nvarchar(450)", nullable: false),
                Int = table.Column<int>(type: "int", nullable: true),
                String = table.Column<string>(type: "nvarchar(max)", nullable: true),
                Guid = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                Decimal = table.Column<decimal>(type: "decimal(18,2)", nullable: true),
                Bool = table.Column<bool>(type: "bit", nullable: true),
                DateTime = table.Column<DateTime>(type: "datetime2", nullable: true),
                ProfileId = table.Column<Guid>(type: "uniqueidentifier", nullable: false)
            },
            constraints: table =>
            {
                // Clustered on Id, like the other settings tables.
                table.PrimaryKey("PK_Settings.Profile", x => x.Id)
                    .Annotation("SqlServer:Clustered", true);
            });

        // Non-unique Key index; the 450-character column fits SQL Server's index key limit.
        migrationBuilder.CreateIndex(
            name: "IX_Settings.Profile_Key",
            table: "Settings.Profile",
            column: "Key");

        // Ranges under a delivery block, created after DeliveryBlocks because it references that
        // table. RangeStart is capped at 20 characters, while RangeEnd has no limit.
        migrationBuilder.CreateTable(
            name: "DeliveryBlockRanges",
            columns: table => new
            {
                Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                StoreId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                DeliveryBlockId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                ExtraDeliveryTime = table.Column<int>(type: "int", nullable: false),
                CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                RangeStart = table.Column<string>(type: "nvarchar(20)", maxLength: 20, nullable: true),
                RangeEnd = table.Column<string>(type: "nvarchar(max)", nullable: true),
                IsEnabled = table.Column<bool>(type: "bit", nullable: false)
            },
            constraints: table =>
            {
                // Nonclustered key; the clustered index is on CreatedAt.
                table.PrimaryKey("PK_DeliveryBlockRanges", x => x.Id)
                    .Annotation("SqlServer:Clustered", false);
                // Cascade: deleting a delivery block deletes its ranges.
                table.ForeignKey(
                    name: "FK_DeliveryBlockRanges_DeliveryBlocks_DeliveryBlockId",
                    column: x => x.DeliveryBlockId,
                    principalTable: "DeliveryBlocks",
                    principalColumn: "Id",
                    onDelete: ReferentialAction.Cascade);
                // NoAction: a store cannot be deleted while ranges still reference it.
                table.ForeignKey(
                    name: "FK_DeliveryBlockRanges_Stores_StoreId",
                    column: x => x.StoreId,
                    principalTable: "Stores",
                    principalColumn: "Id");
            });

        // Keeps ranges stored in creation order.
        migrationBuilder.CreateIndex(
            name: "IX_DeliveryBlockRanges_CreatedAt",
            table: "DeliveryBlockRanges",
            column: "CreatedAt")
            .Annotation("SqlServer:Clustered", true);

        // Lets the delivery block cascade find a block's ranges without a scan.
        migrationBuilder.CreateIndex(
            name: "IX_DeliveryBlockRanges_DeliveryBlockId",
            table: "DeliveryBlockRanges",
            column: "DeliveryBlockId");

        // Index for the StoreId reference.
        migrationBuilder.CreateIndex(
            name: "IX_DeliveryBlockRanges_StoreId",
            table: "DeliveryBlockRanges",
            column: "StoreId");

        // Orders per store and product line. TicketNumber is an identity starting at 1, so the
        // server numbers it across the whole table. DisplayTicketNumber is a separate required int
        // that the server does not generate. Amount is decimal(14,6), which allows 8 integer
        // digits and 6 decimals. SalesAreaId has no foreign key, and inserts that omit
        // SalesAreaType get 1.
        migrationBuilder.CreateTable(
            name: "Orders",
            columns: table => new
            {
                Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                Etag = table.Column<long>(type: "bigint", nullable: false),
                StoreId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                SalesAreaId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                ProductLineId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                SalesAreaType = table.Column<int>(type: "int", nullable: false, defaultValue: 1),
                CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                OrderType = table.Column<int>(type: "int", nullable: false),
                TicketNumber = table.Column<int>(type: "int", nullable: false)
                    .Annotation("SqlServer:Identity", "1, 1"),
                DisplayTicketNumber = table.Column<int>(type: "int", nullable: false),
                Comment = table.Column<string>(type: "nvarchar(500)", maxLength: 500, nullable: true),
                Amount = table.Column<decimal>(type: "decimal(14,6)", nullable: false),
                DayClosureId = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                LockStatus = table.Column<int>(type: "int", nullable: false)
            },
            constraints: table =>
            {
                // Nonclustered key so CreatedAt can be clustered.
                table.PrimaryKey("PK_Orders", x => x.Id)
                    .Annotation("SqlServer:Clustered", false);
                // NoAction: a product line that has orders cannot be deleted.
                table.ForeignKey(
                    name: "FK_Orders_Stores.ProductLines_ProductLineId",
                    column: x => x.ProductLineId,
                    principalTable: "Stores.ProductLines",
                    principalColumn: "Id");
                // NoAction, so no cascade runs from Stores into Orders. Orders must be removed
                // before their store can be deleted.
                table.ForeignKey(
                    name: "FK_Orders_Stores_StoreId",
                    column: x => x.StoreId,
                    principalTable: "Stores",
                    principalColumn: "Id");
            });

        // New orders are appended at the end of the clustered CreatedAt index.
        migrationBuilder.CreateIndex(
            name: "IX_Orders_CreatedAt",
            table: "Orders",
            column: "CreatedAt")
            .Annotation("SqlServer:Clustered", true);

        // Index for the ProductLineId reference.
        migrationBuilder.CreateIndex(
            name: "IX_Orders_ProductLineId",
            table: "Orders",
            column: "ProductLineId");

        // Index for per-store order queries and the store delete check.
        migrationBuilder.CreateIndex(
            name: "IX_Orders_StoreId",
            table: "Orders",
            column: "StoreId");

        // Shift rows inside a time block, each also tied to a store. StartTime, CloseTime, Type
        // and ShiftNumber are required ints.
        migrationBuilder.CreateTable(
            name: "TimeShiftBlocks",
            columns: table => new
            {
                Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                StoreId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                TimeBlockId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                StartTime = table.Column<int>(type: "int", nullable: false),
                CloseTime = table.Column<int>(type: "int", nullable: false),
                Type = table.Column<int>(type: "int", nullable: false),
                ShiftNumber = table.Column<int>(type: "int", nullable: false)
            },
            constraints: table =>
            {
                // Nonclustered key; the clustered index is on CreatedAt.
                table.PrimaryKey("PK_TimeShiftBlocks", x => x.Id)
                    .Annotation("SqlServer:Clustered", false);
                // NoAction: a store cannot be deleted while these rows reference it.
                table.ForeignKey(
                    name: "FK_TimeShiftBlocks_Stores_StoreId",
                    column: x => x.StoreId,
                    principalTable: "Stores",
                    principalColumn: "Id");
                // Cascade: deleting a time block deletes its shift blocks.
                table.ForeignKey(
                    name: "FK_TimeShiftBlocks_TimeBlocks_TimeBlockId",
                    column: x => x.TimeBlockId,
                    principalTable: "TimeBlocks",
                    principalColumn: "Id",
                    onDelete: ReferentialAction.Cascade);
            });

        // Stores shift blocks in creation order.
        migrationBuilder.CreateIndex(
            name: "IX_TimeShiftBlocks_CreatedAt",
            table: "TimeShiftBlocks",
            column: "CreatedAt")
            .Annotation("SqlServer:Clustered", true);

        // Index for the StoreId reference.
        migrationBuilder.CreateIndex(
            name: "IX_TimeShiftBlocks_StoreId",
            table: "TimeShiftBlocks",
            column: "StoreId");

        // Lets the time block cascade find a block's shift blocks.
        migrationBuilder.CreateIndex(
            name: "IX_TimeShiftBlocks_TimeBlockId",
            table: "TimeShiftBlocks",
            column: "TimeBlockId");

        // No column here ties an employee to a store; that link lives in Stores-Employees.
        // CurrentShiftId starts without a foreign key because Employees.Shifts does not exist yet,
        // and the constraint is added at the end of Up. Lat and Long here are decimal(12,8), which
        // allows 4 integer digits and 8 decimals.
        migrationBuilder.CreateTable(
            name: "Employees",
            columns: table => new
            {
                Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                FirstName = table.Column<string>(type: "nvarchar(100)", maxLength: 100, nullable: false),
                Surname = table.Column<string>(type: "nvarchar(100)", maxLength: 100, nullable: false),
                Email = table.Column<string>(type: "nvarchar(150)", maxLength: 150, nullable: true),
                Phone = table.Column<string>(type: "nvarchar(20)", maxLength: 20, nullable: true),
                IcePhone = table.Column<string>(type: "nvarchar(20)", maxLength: 20, nullable: true),
                Gender = table.Column<int>(type: "int", nullable: false),
                DisplayColor = table.Column<int>(type: "int", nullable: false),
                Logout = table.Column<int>(type: "int", nullable: false),
                DriverLicense = table.Column<int>(type: "int", nullable: false),
                BrutoHourlyWage = table.Column<decimal>(type: "decimal(18,4)", nullable: false),
                Street = table.Column<string>(type: "nvarchar(400)", maxLength: 400, nullable: true),
                ZipCode = table.Column<string>(type: "nvarchar(15)", maxLength: 15, nullable: true),
                City = table.Column<string>(type: "nvarchar(200)", maxLength: 200, nullable: true),
                Country = table.Column<string>(type: "nvarchar(100)", maxLength: 100, nullable: true),
                District = table.Column<string>(type: "nvarchar(200)", maxLength: 200, nullable: true),
                Floor = table.Column<string>(type: "nvarchar(25)", maxLength: 25, nullable: true),
                FlatNumber = table.Column<string>(type: "nvarchar(10)", maxLength: 10, nullable: true),
                Room = table.Column<string>(type: "nvarchar(400)", maxLength: 400, nullable: true),
                Lat = table.Column<decimal>(type: "decimal(12,8)", nullable: false),
                Long = table.Column<decimal>(type: "decimal(12,8)", nullable: false),
                EmployeeNumber = table.Column<string>(type: "nvarchar(15)", maxLength: 15, nullable: true),
                EmployeeType = table.Column<long>(type: "bigint", nullable: false),
                SecondaryEmployeeType = table.Column<long>(type: "bigint", nullable: true),
                PrimairyRole = table.Column<long>(type: "bigint", nullable: false),
                IsActive = table.Column<bool>(type: "bit", nullable: false),
                Etag = table.Column<long>(type: "bigint", nullable: false),
                CurrentShiftId = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                IBAN = table.Column<string>(type: "nvarchar(30)", maxLength: 30, nullable: true),
                BSN = table.Column<string>(type: "nvarchar(30)", maxLength: 30, nullable: true),
                Theme = table.Column<string>(type: "nvarchar(15)", maxLength: 15, nullable: true),
                Language = table.Column<string>(type: "nvarchar(15)", maxLength: 15, nullable: true),
                BirthDate = table.Column<DateTime>(type: "datetime2", nullable: true)
            },
            constraints: table =>
            {
                // Nonclustered key; the clustered index is on CreatedAt.
                table.PrimaryKey("PK_Employees", x => x.Id)
                    .Annotation("SqlServer:Clustered", false);
            });

        // Stores employees in creation order.
        migrationBuilder.CreateIndex(
            name: "IX_Employees_CreatedAt",
            table: "Employees",
            column: "CreatedAt")
            .Annotation("SqlServer:Clustered", true);

        // Created now so the CurrentShiftId foreign key added at the end already has an index.
        migrationBuilder.CreateIndex(
            name: "IX_Employees_CurrentShiftId",
            table: "Employees",
            column: "CurrentShiftId");

        // Shifts of an employee at a store. ParentId points to another shift row. ClockedInBy,
        // ClockedOutBy, ModifiedBy and VehicleId are Guids with no foreign keys, and Remark allows
        // up to 3000 characters.
        migrationBuilder.CreateTable(
            name: "Employees.Shifts",
            columns: table => new
            {
                Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                EmployeeId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                ClockedInBy = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                ClockedOutBy = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                ShiftStart = table.Column<DateTime>(type: "datetime2", nullable: false),
                ShiftEnd = table.Column<DateTime>(type: "datetime2", nullable: true),
                StoreId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                DayClosureId = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                LockStatus = table.Column<int>(type: "int", nullable: false),
                CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                IsModified = table.Column<bool>(type: "bit", nullable: false),
                IsDeleted = table.Column<bool>(type: "bit", nullable: false),
                ParentId = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                Remark = table.Column<string>(type: "nvarchar(3000)", maxLength: 3000, nullable: true),
                ModifiedBy = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                BrutoWage = table.Column<decimal>(type: "decimal(18,4)", nullable: false),
                VehicleId = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                ShiftNumber = table.Column<int>(type: "int", nullable: false),
                ShiftType = table.Column<int>(type: "int", nullable: false)
            },
            constraints: table =>
            {
                // Nonclustered key; the clustered index is on CreatedAt.
                table.PrimaryKey("PK_Employees.Shifts", x => x.Id)
                    .Annotation("SqlServer:Clustered", false);
                // Self-reference with NoAction, since SQL Server does not allow a cascading
                // self-reference. A shift cannot be deleted while another shift names it as
                // parent.
                table.ForeignKey(
                    name: "FK_Employees.Shifts_Employees.Shifts_ParentId",
                    column: x => x.ParentId,
                    principalTable: "Employees.Shifts",
                    principalColumn: "Id");
                // NoAction: an employee who has shifts cannot be deleted.
                table.ForeignKey(
                    name: "FK_Employees.Shifts_Employees_EmployeeId",
                    column: x => x.EmployeeId,
                    principalTable: "Employees",
                    principalColumn: "Id");
                // Cascade: a store's shifts are deleted with the store.
                table.ForeignKey(
                    name: "FK_Employees.Shifts_Stores_StoreId",
                    column: x => x.StoreId,
                    principalTable: "Stores",
                    principalColumn: "Id",
                    onDelete: ReferentialAction.Cascade);
            });

        // Stores shifts in creation order.
        migrationBuilder.CreateIndex(
            name: "IX_Employees.Shifts_CreatedAt",
            table: "Employees.Shifts",
            column: "CreatedAt")
            .Annotation("SqlServer:Clustered", true);

        // Index for finding an employee's shifts and for the employee delete check.
        migrationBuilder.CreateIndex(
            name: "IX_Employees.Shifts_EmployeeId",
            table: "Employees.Shifts",
            column: "EmployeeId");

        // Lets SQL Server find child shifts when a parent shift is deleted.
        migrationBuilder.CreateIndex(
            name: "IX_Employees.Shifts_ParentId",
            table: "Employees.Shifts",
            column: "ParentId");

        // Index for the store cascade.
        migrationBuilder.CreateIndex(
            name: "IX_Employees.Shifts_StoreId",
            table: "Employees.Shifts",
            column: "StoreId");

        // Join table linking employees to stores, many to many.
        migrationBuilder.CreateTable(
            name: "Stores-Employees",
            columns: table => new
            {
                EmployeeId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                StoreId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false)
            },
            constraints: table =>
            {
                // The composite key (StoreId, EmployeeId) allows one row per pair, so linking the
                // same employee to the same store twice fails with a key violation. It is
                // nonclustered so CreatedAt can be clustered.
                table.PrimaryKey("PK_Stores-Employees", x => new { x.StoreId, x.EmployeeId })
                    .Annotation("SqlServer:Clustered", false);
                // Cascade: removing an employee removes that employee's store links.
                table.ForeignKey(
                    name: "FK_Stores-Employees_Employees_EmployeeId",
                    column: x => x.EmployeeId,
                    principalTable: "Employees",
                    principalColumn: "Id",
                    onDelete: ReferentialAction.Cascade);
                // Cascade: removing a store removes its employee links but leaves the Employees
                // rows.
                table.ForeignKey(
                    name: "FK_Stores-Employees_Stores_StoreId",
                    column: x => x.StoreId,
                    principalTable: "Stores",
                    principalColumn: "Id",
                    onDelete: ReferentialAction.Cascade);
            });

        // Stores links in creation order.
        migrationBuilder.CreateIndex(
            name: "IX_Stores-Employees_CreatedAt",
            table: "Stores-Employees",
            column: "CreatedAt")
            .Annotation("SqlServer:Clustered", true);

        // The key leads with StoreId, so it cannot be searched by EmployeeId alone. This index
        // serves lookups from the employee side and the employee cascade.
        migrationBuilder.CreateIndex(
            name: "IX_Stores-Employees_EmployeeId",
            table: "Stores-Employees",
            column: "EmployeeId");

        // Money movements in an employee's wallet, each tied to an employee, a store and a shift.
        // Amount is decimal(18,4), and ExtraInfo is capped at 300 characters.
        migrationBuilder.CreateTable(
            name: "Employees.WalletLedgers",
            columns: table => new
            {
                Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                EmployeeId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                StoreId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                ShiftId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                Amount = table.Column<decimal>(type: "decimal(18,4)", nullable: false),
                TransactionType = table.Column<int>(type: "int", nullable: false),
                LookupToken = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                PaymentType = table.Column<int>(type: "int", nullable: false),
                ExtraInfo = table.Column<string>(type: "nvarchar(300)", maxLength: 300, nullable: true)
            },
            constraints: table =>
            {
                // Nonclustered key; the clustered index is on CreatedAt.
                table.PrimaryKey("PK_Employees.WalletLedgers", x => x.Id)
                    .Annotation("SqlServer:Clustered", false);
                // NoAction keeps one cascade path from Stores. Employees.Shifts already cascades
                // from Stores, so a cascading ShiftId would give SQL Server two cascade paths from
                // Stores into this table, which it rejects.
                table.ForeignKey(
                    name: "FK_Employees.WalletLedgers_Employees.Shifts_ShiftId",
                    column: x => x.ShiftId,
                    principalTable: "Employees.Shifts",
                    principalColumn: "Id");
                // NoAction: an employee with ledger entries cannot be deleted.
                table.ForeignKey(
                    name: "FK_Employees.WalletLedgers_Employees_EmployeeId",
                    column: x => x.EmployeeId,
                    principalTable: "Employees",
                    principalColumn: "Id");
                // Cascade: ledger entries are deleted with their store.
                table.ForeignKey(
                    name: "FK_Employees.WalletLedgers_Stores_StoreId",
                    column: x => x.StoreId,
                    principalTable: "Stores",
                    principalColumn: "Id",
                    onDelete: ReferentialAction.Cascade);
            });

        // Stores ledger entries in creation order.
        migrationBuilder.CreateIndex(
            name: "IX_Employees.WalletLedgers_CreatedAt",
            table: "Employees.WalletLedgers",
            column: "CreatedAt")
            .Annotation("SqlServer:Clustered", true);

        // Index for reading one employee's ledger.
        migrationBuilder.CreateIndex(
            name: "IX_Employees.WalletLedgers_EmployeeId",
            table: "Employees.WalletLedgers",
            column: "EmployeeId");

        // Index for reading a shift's ledger entries and for the shift delete check.
        migrationBuilder.CreateIndex(
            name: "IX_Employees.WalletLedgers_ShiftId",
            table: "Employees.WalletLedgers",
            column: "ShiftId");

        // Index for the store cascade.
        migrationBuilder.CreateIndex(
            name: "IX_Employees.WalletLedgers_StoreId",
            table: "Employees.WalletLedgers",
            column: "StoreId");

        // Per-order delivery and timing data, created after Orders, Orders.Customers,
        // SalesChannels and Employees because it references all of them. CalculatedOvertime,
        // ConfiguredHandlingTime and OrderRunTime default to 0 when an insert omits them.
        // DeliveryFee is decimal(12,4), and Lat/Long are decimal(20,16).
        migrationBuilder.CreateTable(
            name: "Orders.External",
            columns: table => new
            {
                Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                Etag = table.Column<long>(type: "bigint", nullable: false),
                StoreId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                OrderId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                CustomerId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                SalesChannelId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                CourierId = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                ExternalTokenId = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: true),
                CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                Status = table.Column<int>(type: "int", nullable: false),
                ASAP = table.Column<bool>(type: "bit", nullable: false),
                PromisedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                KitchenStartAt = table.Column<DateTime>(type: "datetime2", nullable: true),
                KitchenReadyAt = table.Column<DateTime>(type: "datetime2", nullable: true),
                EnrouteAt = table.Column<DateTime>(type: "datetime2", nullable: true),
                CompletedAt = table.Column<DateTime>(type: "datetime2", nullable: true),
                OrderSort = table.Column<DateTime>(type: "datetime2", nullable: false),
                ExternalDeliveryJobId = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: true),
                HarmonyToken = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                DeliveryFee = table.Column<decimal>(type: "decimal(12,4)", nullable: false),
                Lat = table.Column<decimal>(type: "decimal(20,16)", nullable: false),
                Long = table.Column<decimal>(type: "decimal(20,16)", nullable: false),
                IsDepartureSmsSent = table.Column<bool>(type: "bit", nullable: false),
                CalculatedStartTime = table.Column<DateTime>(type: "datetime2", nullable: true),
                CalculatedOvertime = table.Column<int>(type: "int", nullable: false, defaultValue: 0),
                ConfiguredHandlingTime = table.Column<int>(type: "int", nullable: false, defaultValue: 0),
                OrderRunTime = table.Column<int>(type: "int", nullable: false, defaultValue: 0),
                DeliveryFeeTaxList = table.Column<string>(type: "nvarchar(max)", nullable: true)
            },
            constraints: table =>
            {
                // Nonclustered key; the clustered index is on CreatedAt.
                table.PrimaryKey("PK_Orders.External", x => x.Id)
                    .Annotation("SqlServer:Clustered", false);
                // Optional courier: a null CourierId is not checked. Because of NoAction, an
                // employee still named as a courier cannot be deleted.
                table.ForeignKey(
                    name: "FK_Orders.External_Employees_CourierId",
                    column: x => x.CourierId,
                    principalTable: "Employees",
                    principalColumn: "Id");
                // NoAction: a customer referenced here cannot be deleted, and the
                // Stores-to-customers cascade fails for such customers.
                table.ForeignKey(
                    name: "FK_Orders.External_Orders.Customers_CustomerId",
                    column: x => x.CustomerId,
                    principalTable: "Orders.Customers",
                    principalColumn: "Id");
                // Cascade: deleting an order deletes its external row.
                table.ForeignKey(
                    name: "FK_Orders.External_Orders_OrderId",
                    column: x => x.OrderId,
                    principalTable: "Orders",
                    principalColumn: "Id",
                    onDelete: ReferentialAction.Cascade);
                // Cascade: deleting a sales channel deletes the external rows that name it, while
                // their Orders rows remain.
                table.ForeignKey(
                    name: "FK_Orders.External_SalesChannels_SalesChannelId",
                    column: x => x.SalesChannelId,
                    principalTable: "SalesChannels",
                    principalColumn: "Id",
                    onDelete: ReferentialAction.Cascade);
                // NoAction: a store cannot be deleted while external rows reference it.
                table.ForeignKey(
                    name: "FK_Orders.External_Stores_StoreId",
                    column: x => x.StoreId,
                    principalTable: "Stores",
                    principalColumn: "Id");
            });

        // Index for the CourierId reference.
        migrationBuilder.CreateIndex(
            name: "IX_Orders.External_CourierId",
            table: "Orders.External",
            column: "CourierId");

        // Stores external rows in creation order.
        migrationBuilder.CreateIndex(
            name: "IX_Orders.External_CreatedAt",
            table: "Orders.External",
            column: "CreatedAt")
            .Annotation("SqlServer:Clustered", true);

        // Index for the CustomerId reference and its delete check.
        migrationBuilder.CreateIndex(
            name: "IX_Orders.External_CustomerId",
            table: "Orders.External",
            column: "CustomerId");

        // Unique, so there is at most one external row per order, making this table a one-to-one
        // extension of Orders. A second insert for the same OrderId fails.
        migrationBuilder.CreateIndex(
            name: "IX_Orders.External_OrderId",
            table: "Orders.External",
            column: "OrderId",
            unique: true);

        // Lets the sales channel cascade find rows without a scan.
        migrationBuilder.CreateIndex(
            name: "IX_Orders.External_SalesChannelId",
            table: "Orders.External",
            column: "SalesChannelId");

        // Index for the StoreId reference.
        migrationBuilder.CreateIndex(
            name: "IX_Orders.External_StoreId",
            table: "Orders.External",
            column: "StoreId");

        // Order lines. ParentId lets a line sit under another line in this table. LinePrice, Price
        // and TaxPercentage are decimal(14,6).
        migrationBuilder.CreateTable(
            name: "Orders.Lines",
            columns: table => new
            {
                Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                StoreId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                OrderId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                ParentId = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                Name = table.Column<string>(type: "nvarchar(100)", maxLength: 100, nullable: true),
                GroupName = table.Column<string>(type: "nvarchar(100)", maxLength: 100, nullable: true),
                Comment = table.Column<string>(type: "nvarchar(500)", maxLength: 500, nullable: true),
                LinePrice = table.Column<decimal>(type: "decimal(14,6)", nullable: false),
                Price = table.Column<decimal>(type: "decimal(14,6)", nullable: false),
                PrintLabel = table.Column<bool>(type: "bit", nullable: false),
                Quantity = table.Column<int>(type: "int", nullable: false),
                LinePosition = table.Column<int>(type: "int", nullable: false),
                TaxPercentage = table.Column<decimal>(type: "decimal(14,6)", nullable: false),
                TaxName = table.Column<string>(type: "nvarchar(50)", maxLength: 50, nullable: true),
                Immutable = table.Column<bool>(type: "bit", nullable: false),
                PublicId = table.Column<string>(type: "nvarchar(max)", nullable: true),
                ErrorType = table.Column<int>(type: "int", nullable: false),
                KitchenReceiptText = table.Column<string>(type: "nvarchar(max)", nullable: true)
            },
            constraints: table =>
            {
                // Nonclustered key; the clustered index is on CreatedAt.
                table.PrimaryKey("PK_Orders.Lines", x => x.Id)
                    .Annotation("SqlServer:Clustered", false);
                // Self-reference with NoAction, since SQL Server refuses a cascading
                // self-reference. A line cannot be deleted on its own while child lines point at
                // it.
                table.ForeignKey(
                    name: "FK_Orders.Lines_Orders.Lines_ParentId",
                    column: x => x.ParentId,
                    principalTable: "Orders.Lines",
                    principalColumn: "Id");
                // Cascade: deleting an order deletes its lines.
                table.ForeignKey(
                    name: "FK_Orders.Lines_Orders_OrderId",
                    column: x => x.OrderId,
                    principalTable: "Orders",
                    principalColumn: "Id",
                    onDelete: ReferentialAction.Cascade);
                // NoAction: a store cannot be deleted while lines reference it.
                table.ForeignKey(
                    name: "FK_Orders.Lines_Stores_StoreId",
                    column: x => x.StoreId,
                    principalTable: "Stores",
                    principalColumn: "Id");
            });

        // Stores lines in creation order.
        migrationBuilder.CreateIndex(
            name: "IX_Orders.Lines_CreatedAt",
            table: "Orders.Lines",
            column: "CreatedAt")
            .Annotation("SqlServer:Clustered", true);

        // Index for loading an order's lines and for the order cascade.
        migrationBuilder.CreateIndex(
            name: "IX_Orders.Lines_OrderId",
            table: "Orders.Lines",
            column: "OrderId");

        // Index for finding the child lines of a line.
        migrationBuilder.CreateIndex(
            name: "IX_Orders.Lines_ParentId",
            table: "Orders.Lines",
            column: "ParentId");

        // Index for the StoreId reference.
        migrationBuilder.CreateIndex(
            name: "IX_Orders.Lines_StoreId",
            table: "Orders.Lines",
            column: "StoreId");

        // Payments of an order. ParentId links a payment to another payment. Value is
        // decimal(12,4), which allows up to 8 integer digits and 4 decimals.
        migrationBuilder.CreateTable(
            name: "Orders.Payments",
            columns: table => new
            {
                Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                ParentId = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                StoreId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                OrderId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                Value = table.Column<decimal>(type: "decimal(12,4)", nullable: false),
                Type = table.Column<int>(type: "int", nullable: false),
                Immutable = table.Column<bool>(type: "bit", nullable: false),
                TransactionId = table.Column<string>(type: "nvarchar(100)", maxLength: 100, nullable: true),
                Ticket = table.Column<string>(type: "nvarchar(max)", nullable: true)
            },
            constraints: table =>
            {
                // Nonclustered key; the clustered index is on CreatedAt.
                table.PrimaryKey("PK_Orders.Payments", x => x.Id)
                    .Annotation("SqlServer:Clustered", false);
                // Self-reference with NoAction: a payment cannot be deleted on its own while
                // another payment names it as parent.
                table.ForeignKey(
                    name: "FK_Orders.Payments_Orders.Payments_ParentId",
                    column: x => x.ParentId,
                    principalTable: "Orders.Payments",
                    principalColumn: "Id");
                // Cascade: deleting an order deletes its payments.
                table.ForeignKey(
                    name: "FK_Orders.Payments_Orders_OrderId",
                    column: x => x.OrderId,
                    principalTable: "Orders",
                    principalColumn: "Id",
                    onDelete: ReferentialAction.Cascade);
                // NoAction: a store cannot be deleted while payments reference it.
                table.ForeignKey(
                    name: "FK_Orders.Payments_Stores_StoreId",
                    column: x => x.StoreId,
                    principalTable: "Stores",
                    principalColumn: "Id");
            });

        // Stores payments in creation order.
        migrationBuilder.CreateIndex(
            name: "IX_Orders.Payments_CreatedAt",
            table: "Orders.Payments",
            column: "CreatedAt")
            .Annotation("SqlServer:Clustered", true);

        // Index for loading an order's payments and for the order cascade.
        migrationBuilder.CreateIndex(
            name: "IX_Orders.Payments_OrderId",
            table: "Orders.Payments",
            column: "OrderId");

        // Index for finding the child payments of a payment.
        migrationBuilder.CreateIndex(
            name: "IX_Orders.Payments_ParentId",
            table: "Orders.Payments",
            column: "ParentId");

        // Index for the StoreId reference.
        migrationBuilder.CreateIndex(
            name: "IX_Orders.Payments_StoreId",
            table: "Orders.Payments",
            column: "StoreId");

        // Discounts on an order, optionally on one line through OrderLineId. Discount, DiscountTax
        // and DiscountExTax are decimal(14,6), and Percentage is nullable.
        migrationBuilder.CreateTable(
            name: "Orders.Discounts",
            columns: table => new
            {
                Id = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                StoreId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                OrderId = table.Column<Guid>(type: "uniqueidentifier", nullable: false),
                OrderLineId = table.Column<Guid>(type: "uniqueidentifier", nullable: true),
                CreatedAt = table.Column<DateTime>(type: "datetime2", nullable: false),
                Name = table.Column<string>(type: "nvarchar(100)", maxLength: 100, nullable: true),
                Type = table.Column<int>(type: "int", nullable: false),
                Discount = table.Column<decimal>(type: "decimal(14,6)", nullable: false),
                DiscountTax = table.Column<decimal>(type: "decimal(14,6)", nullable: false),
                DiscountExTax = table.Column<decimal>(type: "decimal(14,6)", nullable: false),
                Percentage = table.Column<decimal>(type: "decimal(14,6)", nullable: true),
                Immutable = table.Column<bool>(type: "bit", nullable: false),
                TaxList = table.Column<string>(type: "nvarchar(max)", nullable: true)
            },
            constraints: table =>
            {
                // Nonclustered key; the clustered index is on CreatedAt.
                table.PrimaryKey("PK_Orders.Discounts", x => x.Id)
                    .Annotation("SqlServer:Clustered", false);
                // NoAction keeps one cascade path from Orders. Orders.Lines already cascades from
                // Orders, so a cascading OrderLineId would give SQL Server two paths into this
                // table, which it refuses.
                table.ForeignKey(
                    name: "FK_Orders.Discounts_Orders.Lines_OrderLineId",
                    column: x => x.OrderLineId,
                    principalTable: "Orders.Lines",
                    principalColumn: "Id");
                // Cascade: deleting an order deletes its discounts.
                table.ForeignKey(
                    name: "FK_Orders.Discounts_Orders_OrderId",
                    column: x => x.OrderId,
                    principalTable: "Orders",
                    principalColumn: "Id",
                    onDelete: ReferentialAction.Cascade);
                // NoAction: a store cannot be deleted while discounts reference it.
                table.ForeignKey(
                    name: "FK_Orders.Discounts_Stores_StoreId",
                    column: x => x.StoreId,
                    principalTable: "Stores",
                    principalColumn: "Id");
            });

        // Stores discounts in creation order.
        migrationBuilder.CreateIndex(
            name: "IX_Orders.Discounts_CreatedAt",
            table: "Orders.Discounts",
            column: "CreatedAt")
            .Annotation("SqlServer:Clustered", true);

        // Index for loading an order's discounts and for the order cascade.
        migrationBuilder.CreateIndex(
            name: "IX_Orders.Discounts_OrderId",
            table: "Orders.Discounts",
            column: "OrderId");

        // Unique with a filter, so each order line has at most one discount while any number of
        // rows with a null OrderLineId are allowed. The filter leaves null rows out of the index;
        // without it, SQL Server would treat the nulls as duplicates and accept only one.
        migrationBuilder.CreateIndex(
            name: "IX_Orders.Discounts_OrderLineId",
            table: "Orders.Discounts",
            column: "OrderLineId",
            unique: true,
            filter: "[OrderLineId] IS NOT NULL");

        // Index for the StoreId reference.
        migrationBuilder.CreateIndex(
            name: "IX_Orders.Discounts_StoreId",
            table: "Orders.Discounts",
            column: "StoreId");

        // Added last because Employees was created before Employees.Shifts, which itself
        // references Employees. SetNull means deleting a shift clears CurrentShiftId on any
        // employee pointing at it instead of blocking the delete.
        migrationBuilder.AddForeignKey(
            name: "FK_Employees_Employees.Shifts_CurrentShiftId",
            table: "Employees",
            column: "CurrentShiftId",
            principalTable: "Employees.Shifts",
            principalColumn: "Id",
            onDelete: ReferentialAction.SetNull);
    }
}
