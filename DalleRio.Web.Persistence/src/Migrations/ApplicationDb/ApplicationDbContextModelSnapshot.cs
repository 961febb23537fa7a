/*
 * Describes the whole SQL Server schema of the application database as Entity Framework Core sees
 * it: each table and view, column type, length, default, key, index, foreign key and delete rule.
 * BuildModel replays it onto the builder it receives in passes: first each entity's columns, keys,
 * indexes and table name, then the two audit subtypes, then relationships and the owned Location
 * of stores, and last the collection navigations on principal entities. EF Core compares this
 * model with the DbContext's current model when a migration is added, and the difference becomes
 * that migration's operations. Entities are named by string, so the snapshot holds no state of its
 * own and does not bind to entity classes.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Storage.ValueConversion;
using NetTopologySuite.Geometries;

#nullable disable

namespace DalleRio.Web.Persistence.Migrations.ApplicationDb
{
    [DbContext(typeof(ApplicationDbContext))]
    partial class ApplicationDbContextModelSnapshot : ModelSnapshot
    {
        /// <summary>
        /// EF Core tooling finds this snapshot through the DbContext attribute when comparing
        /// models.
        /// </summary>
        public ApplicationDbContextModelSnapshot()
        {
        }

        /// <summary>
        /// Repeating an Entity call with the same type name reopens the entity type declared
        /// earlier instead of making a new one. That is how columns, relationships and collection
        /// navigations for one table can sit in separate passes further down. If a column here no
        /// longer matches the database the applied migrations produced, the next migration diff is
        /// computed against this text, not against the live tables.
        /// </summary>
        protected override void BuildModel(ModelBuilder modelBuilder)
        {
#pragma warning disable 612, 618
            // ProductVersion records which EF Core release wrote the snapshot. MaxIdentifierLength
            // 128 is SQL Server's identifier limit. EF shortens any generated index or constraint
            // name longer than 128 characters, which can matter for foreign keys between long
            // dotted table names such as Orders.Restaurant.TableAssignments and Orders.Restaurant.
            modelBuilder
                .HasAnnotation("ProductVersion", "10.0.15")
                .HasAnnotation("Relational:MaxIdentifierLength", 128);

            // Makes IDENTITY the default strategy for integer keys generated on add. For example,
            // ExternalOrderRouteEntity's int Id gets database-assigned values starting at 1 and
            // rising by 1, and EF reads each value back after the INSERT. Non-key integer columns
            // such as TicketNumber, ClusterId and TripNumber opt in separately with
            // UseIdentityColumn.
            SqlServerModelBuilderExtensions.UseIdentityColumns(modelBuilder);
            // Sets the performance-level clause EF emits only when it creates the database itself.
            // The text is passed through as written and affects no table, column or index in this
            // model.
            SqlServerModelBuilderExtensions.HasPerformanceLevelSql(modelBuilder, "ELASTIC_POOL (name = [replaced-in-migration])");

            // Root of a table-per-hierarchy mapping. This base type and the two generic audit
            // subtypes declared near the end of the entity pass all write rows into the single
            // Audits table, and the Discriminator column tells them apart.
            modelBuilder.Entity("DalleRio.Application.Persistence.Auditing.AuditEntity", b =>
                {
                    // With ValueGeneratedOnAdd on a Guid key, EF fills an unset Id on the client
                    // before INSERT, using sequential GUIDs on SQL Server, so callers need not
                    // assign it. The other Guid keys marked the same way below behave identically.
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<int>("AuditType")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime2");

                    // Each row stores the discriminator value of its CLR type, for example
                    // "AuditEntity" for the base type. A new subtype's discriminator value must
                    // fit in 200 characters, or SQL Server rejects the INSERT.
                    b.Property<string>("Discriminator")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.Property<int>("EntityState")
                        .HasColumnType("int");

                    // ResourceId, ScopeId and UserId are nullable with no foreign keys, so an
                    // audit row can be stored that points at nothing. The database does not check
                    // that any referenced row exists.
                    b.Property<Guid?>("ResourceId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<Guid?>("ScopeId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<Guid?>("UserId")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Id");

                    // The composite index is ordered AuditType, ResourceId, ScopeId, CreatedAt. It
                    // supports seeks on a leading prefix, for example AuditType alone, or
                    // AuditType plus ResourceId with a CreatedAt range when ScopeId is also fixed.
                    // A filter on ScopeId or CreatedAt alone cannot seek on it.
                    b.HasIndex("AuditType", "ResourceId", "ScopeId", "CreatedAt");

                    // No schema is named, so SQL Server places the table in the connecting user's
                    // default schema. The same holds for every ToTable call below that passes null
                    // or no schema.
                    b.ToTable("Audits", (string)null);

                    // Rows of the base type carry "AuditEntity". The subtypes at the end register
                    // their own values, so a query for the base type also returns subtype rows.
                    b.HasDiscriminator<string>("Discriminator").HasValue("AuditEntity");

                    // In a table-per-hierarchy mapping, columns that only a subtype uses, here
                    // Metadata, must be nullable in the table, because base-type rows leave them
                    // empty.
                    b.UseTphMappingStrategy();
                });

            // Maps a type to the system view sys.database_firewall_rules. ToTable(null) removes
            // any table mapping, so migrations never create, alter or drop anything for it, and EF
            // only reads it through the view.
            modelBuilder.Entity("DalleRio.Web.Domain.Models.Views.DataWarehouse.FirewallRule", b =>
                {
                    b.ToTable((string)null);

                    b.ToView("sys.database_firewall_rules", (string)null);
                });

            // Mass mail campaigns. Like many tables here, the primary key is nonclustered and
            // CreatedAt carries the clustered index, so rows are stored in creation-time order
            // rather than GUID order.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Campaigns.CampaignMassMailEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    // The max length is a column limit, not a check EF makes on save. A link
                    // longer than 500 characters reaches SQL Server, which rejects the statement
                    // with a truncation error.
                    b.Property<string>("ActionLink")
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime2");

                    // Description, MailTemplate, ModifiedPrompt, Prompt and PromptResult are
                    // nvarchar(max). They have no length limit and cannot be index key columns in
                    // SQL Server.
                    b.Property<string>("Description")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("MailTemplate")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("ModifiedPrompt")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Prompt")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("PromptResult")
                        .HasColumnType("nvarchar(max)");

                    // SendAt is nullable, so a campaign row can be saved before any send time is
                    // set.
                    b.Property<DateTime?>("SendAt")
                        .HasColumnType("datetime2");

                    b.Property<string>("SenderInfo")
                        .HasMaxLength(300)
                        .HasColumnType("nvarchar(300)");

                    b.Property<string>("Subject")
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    b.Property<int>("TargetSelection")
                        .HasColumnType("int");

                    // TemplateId is a required Guid with no foreign key in this model, so the
                    // database does not check it against any table.
                    b.Property<Guid>("TemplateId")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Id");

                    // IsClustered(false) makes the primary key a nonclustered index. This leaves
                    // the single clustered index SQL Server allows per table free for the
                    // CreatedAt index below.
                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex("CreatedAt");

                    // With the clustered index on CreatedAt, rows created with rising timestamps
                    // are appended at the end, and a time-range scan reads neighbouring pages.
                    // CreatedAt need not be unique; SQL Server adds a hidden uniquifier to rows
                    // with duplicate keys.
                    SqlServerIndexBuilderExtensions.IsClustered(b.HasIndex("CreatedAt"));

                    // The dot is part of one table name, not a schema separator, because the
                    // schema argument is null. EF emits the name bracketed as
                    // [Campaigns.MassMails], so raw SQL must quote it the same way.
                    b.ToTable("Campaigns.MassMails", (string)null);
                });

            // One row per addressee of a mass mail, linked to its campaign through
            // CampaignMassMailId.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Campaigns.CampaignMassMailRecipientEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<Guid>("CampaignMassMailId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<Guid>("CustomerId")
                        .HasColumnType("uniqueidentifier");

                    // IsRequired maps to NOT NULL, so each recipient must carry an address of at
                    // most 300 characters.
                    b.Property<string>("MailAddress")
                        .IsRequired()
                        .HasMaxLength(300)
                        .HasColumnType("nvarchar(300)");

                    // SentAt is nullable, so a recipient row can exist before any send time is
                    // recorded.
                    b.Property<DateTime?>("SentAt")
                        .HasColumnType("datetime2");

                    b.HasKey("Id");

                    // The key is nonclustered, and no other index here is clustered, so SQL Server
                    // stores this table as a heap. Reads by Id go through the nonclustered key
                    // index.
                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    // This index backs the foreign key to the campaign. It serves loading a
                    // campaign's Recipients collection and the check SQL Server runs when a
                    // campaign row is deleted.
                    b.HasIndex("CampaignMassMailId");

                    b.ToTable("Campaigns.MassMails.Recipients", (string)null);
                });

            // Coupons. No IsClustered call appears, so the primary key on Id becomes the clustered
            // index, SQL Server's default when no other clustered index is defined.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Coupons.CouponEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<bool>("AutoAddToCart")
                        .HasColumnType("bit");

                    // Code is nvarchar(max) and has no index, so a lookup by code scans the table.
                    // nvarchar(max) cannot be an index key column, so indexing it would first need
                    // a length limit.
                    b.Property<string>("Code")
                        .HasColumnType("nvarchar(max)");

                    // CouponConfig is free text to the database. Its format is whatever the
                    // writing code stores, and no constraint checks it.
                    b.Property<string>("CouponConfig")
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime2");

                    // Etag is a plain bigint with no concurrency-token flag. EF adds no WHERE
                    // check on it when saving, unlike the rowversion Timestamp columns further
                    // down.
                    b.Property<long>("Etag")
                        .HasColumnType("bigint");

                    b.Property<DateTime?>("ExpirationDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("Name")
                        .HasColumnType("nvarchar(max)");

                    // NumberOfRedemptionsLeft is nullable, so null and 0 are distinct stored
                    // states.
                    b.Property<int?>("NumberOfRedemptionsLeft")
                        .HasColumnType("int");

                    b.Property<string>("RedemptionMessage")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("RewardType")
                        .HasColumnType("int");

                    b.Property<DateTime?>("StartDate")
                        .HasColumnType("datetime2");

                    b.HasKey("Id");

                    // The one-argument ToTable leaves the schema unset, just like the (string)null
                    // calls elsewhere.
                    b.ToTable("Coupons");
                });

            // Coupon transactions. Each row links to a coupon and, optionally, to an order and a
            // store.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Coupons.CouponTransactionEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<Guid>("CouponId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime2");

                    b.Property<long>("Etag")
                        .HasColumnType("bigint");

                    // OrderId and StoreId are nullable. The relationships for them further down
                    // are therefore optional, and a transaction can be stored with neither.
                    b.Property<Guid?>("OrderId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<Guid?>("StoreId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("TransactionAt")
                        .HasColumnType("datetime2");

                    b.Property<int>("TransactionSource")
                        .HasColumnType("int");

                    b.Property<int>("TransactionType")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    // Each foreign key column here (CouponId, OrderId, StoreId) has its own index,
                    // so joins from either side and delete checks on the principal can seek rather
                    // than scan.
                    b.HasIndex("CouponId");

                    b.HasIndex("CreatedAt");

                    // The clustered index is on CreatedAt, not on the key, so the table is
                    // physically ordered by creation time.
                    SqlServerIndexBuilderExtensions.IsClustered(b.HasIndex("CreatedAt"));

                    b.HasIndex("OrderId");

                    b.HasIndex("StoreId");

                    b.ToTable("Coupons.Transactions", (string)null);
                });

            // Invoice rows. Unlike most Guid keys here, Id has no ValueGeneratedOnAdd, so EF will
            // not generate it, and the caller must assign Id before adding the entity.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.EboekhoudenInvoiceEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime2");

                    b.Property<DateTime>("DueDate")
                        .HasColumnType("datetime2");

                    b.Property<long>("Etag")
                        .HasColumnType("bigint");

                    // decimal(16,4) holds 12 integer digits and 4 decimals, for example
                    // 123456789012.3456. A fifth decimal is not kept. ExTax, OpenBalance, Tax and
                    // Total all use this type.
                    b.Property<decimal>("ExTax")
                        .HasColumnType("decimal(16,4)");

                    b.Property<DateTime>("InvoiceCreatedAt")
                        .HasColumnType("datetime2");

                    // InvoiceNumber is NOT NULL and at most 50 characters, short enough to be an
                    // index key.
                    b.Property<string>("InvoiceNumber")
                        .IsRequired()
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.Property<decimal>("OpenBalance")
                        .HasColumnType("decimal(16,4)");

                    // PDF_URI is nullable and limited to 500 characters.
                    b.Property<string>("PDF_URI")
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    // StoreId is required but has no foreign key or index in this model, so the
                    // database neither checks it against Stores nor speeds lookups by store.
                    b.Property<Guid>("StoreId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<decimal>("Tax")
                        .HasColumnType("decimal(16,4)");

                    b.Property<decimal>("Total")
                        .HasColumnType("decimal(16,4)");

                    b.HasKey("Id");

                    // The key is nonclustered here too, so CreatedAt takes the clustered index.
                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex("CreatedAt");

                    SqlServerIndexBuilderExtensions.IsClustered(b.HasIndex("CreatedAt"));

                    // The InvoiceNumber index is not unique, so two rows may carry the same
                    // number. Lookups by number seek on it.
                    b.HasIndex("InvoiceNumber");

                    // Marking this index nonclustered keeps the CreatedAt index as the table's
                    // only clustered one.
                    SqlServerIndexBuilderExtensions.IsClustered(b.HasIndex("InvoiceNumber"), false);

                    b.ToTable("Eboekhouden.Invoices", (string)null);
                });

            // Employees: personal data, address, role values, GPS position and a pointer to the
            // current shift.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.EmployeeEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("BSN")
                        .HasMaxLength(30)
                        .HasColumnType("nvarchar(30)");

                    b.Property<DateTime?>("BirthDate")
                        .HasColumnType("datetime2");

                    // decimal(18,4) allows 14 integer digits and 4 decimals for the hourly wage.
                    b.Property<decimal>("BrutoHourlyWage")
                        .HasColumnType("decimal(18,4)");

                    b.Property<string>("City")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.Property<string>("Country")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime2");

                    // CurrentShiftId is nullable and is tied to Employees.Shifts by the SetNull
                    // relationship further down.
                    b.Property<Guid?>("CurrentShiftId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("DeviceToken")
                        .HasMaxLength(255)
                        .HasColumnType("nvarchar(255)");

                    b.Property<int>("DisplayColor")
                        .HasColumnType("int");

                    b.Property<string>("District")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.Property<int>("DriverLicense")
                        .HasColumnType("int");

                    b.Property<string>("Email")
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<string>("EmployeeNumber")
                        .HasMaxLength(15)
                        .HasColumnType("nvarchar(15)");

                    // EmployeeType is stored as bigint, so values beyond the int range survive the
                    // round trip. PrimairyRole and SecondaryEmployeeType use the same type.
                    b.Property<long>("EmployeeType")
                        .HasColumnType("bigint");

                    b.Property<long>("Etag")
                        .HasColumnType("bigint");

                    // FirstName and Surname are the only required name columns, each at most 100
                    // characters. Other contact fields here are nullable.
                    b.Property<string>("FirstName")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<string>("FlatNumber")
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    b.Property<string>("Floor")
                        .HasMaxLength(25)
                        .HasColumnType("nvarchar(25)");

                    b.Property<int>("Gender")
                        .HasColumnType("int");

                    b.Property<string>("IBAN")
                        .HasMaxLength(30)
                        .HasColumnType("nvarchar(30)");

                    b.Property<string>("IcePhone")
                        .HasMaxLength(20)
                        .HasColumnType("nvarchar(20)");

                    b.Property<bool>("IsActive")
                        .HasColumnType("bit");

                    b.Property<string>("Language")
                        .HasMaxLength(15)
                        .HasColumnType("nvarchar(15)");

                    // decimal(12,8) keeps 4 integer digits and 8 decimals, so the range is
                    // −9999.99999999 to 9999.99999999. That covers ±180 degrees. A value like
                    // 52.37020000 fits, and a ninth decimal is not kept.
                    b.Property<decimal>("Lat")
                        .HasColumnType("decimal(12,8)");

                    // LocationLastUpdated is nullable, so an employee can have Lat and Long of 0
                    // with no update time recorded.
                    b.Property<DateTime?>("LocationLastUpdated")
                        .HasColumnType("datetime2");

                    b.Property<int>("Logout")
                        .HasColumnType("int");

                    b.Property<decimal>("Long")
                        .HasColumnType("decimal(12,8)");

                    b.Property<string>("Phone")
                        .HasMaxLength(20)
                        .HasColumnType("nvarchar(20)");

                    // PrimairyRole is a non-nullable bigint, so every employee row carries a
                    // value. The database adds no default, so the INSERT supplies it.
                    b.Property<long>("PrimairyRole")
                        .HasColumnType("bigint");

                    b.Property<string>("Room")
                        .HasMaxLength(400)
                        .HasColumnType("nvarchar(400)");

                    // SecondaryEmployeeType is the nullable counterpart of EmployeeType; null is
                    // stored when no second type is set.
                    b.Property<long?>("SecondaryEmployeeType")
                        .HasColumnType("bigint");

                    b.Property<int>("State")
                        .HasColumnType("int");

                    b.Property<string>("Street")
                        .HasMaxLength(400)
                        .HasColumnType("nvarchar(400)");

                    b.Property<string>("Surname")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<string>("Theme")
                        .HasMaxLength(15)
                        .HasColumnType("nvarchar(15)");

                    b.Property<string>("ZipCode")
                        .HasMaxLength(15)
                        .HasColumnType("nvarchar(15)");

                    b.HasKey("Id");

                    // The key is nonclustered, so SQL Server lets the CreatedAt index below be the
                    // clustered one.
                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex("CreatedAt");

                    SqlServerIndexBuilderExtensions.IsClustered(b.HasIndex("CreatedAt"));

                    // This index backs the SetNull foreign key. When a shift is deleted, SQL
                    // Server uses it to find the employees whose CurrentShiftId must be cleared.
                    b.HasIndex("CurrentShiftId");

                    // Stored in the Employees table with no schema named.
                    b.ToTable("Employees");
                });

            // Position history: one row per recorded latitude and longitude of an employee, with
            // an int Source.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.EmployeeLocationLogEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime2");

                    b.Property<Guid>("EmployeeId")
                        .HasColumnType("uniqueidentifier");

                    // Lat and Long use the same decimal(12,8) type as the employee's current
                    // position, so copying a position between the two tables loses no precision.
                    b.Property<decimal>("Lat")
                        .HasColumnType("decimal(12,8)");

                    b.Property<decimal>("Long")
                        .HasColumnType("decimal(12,8)");

                    b.Property<int>("Source")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex("CreatedAt");

                    SqlServerIndexBuilderExtensions.IsClustered(b.HasIndex("CreatedAt"));

                    // The EmployeeId index serves the cascade delete from Employees, which removes
                    // an employee's location log rows.
                    b.HasIndex("EmployeeId");

                    b.ToTable("Employees.Location.Logs", (string)null);
                });

            // State history: one row per recorded State value of an employee.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.EmployeeStateLogEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime2");

                    b.Property<Guid>("EmployeeId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<int>("State")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex("CreatedAt");

                    SqlServerIndexBuilderExtensions.IsClustered(b.HasIndex("CreatedAt"));

                    // The EmployeeId index serves the cascade delete from Employees and lookups of
                    // one employee's state history.
                    b.HasIndex("EmployeeId");

                    b.ToTable("Employees.State.Logs", (string)null);
                });

            // Delivery routes of external orders. This is the one entity here with an int identity
            // key.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.ExternalOrderRouteEntity", b =>
                {
                    b.Property<int>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Turns Id into an IDENTITY column. SQL Server assigns the value on INSERT,
                    // and EF reads it back into the entity afterwards.
                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("Id"));

                    // decimal(9,3) stores up to 999999.999, with 6 integer digits and 3 decimals.
                    b.Property<decimal>("Distance")
                        .HasColumnType("decimal(9,3)");

                    // ExpiresAt is required, so each route row carries an expiry time.
                    b.Property<DateTime>("ExpiresAt")
                        .HasColumnType("datetime2");

                    // Despite its name, OrderId is the foreign key to Orders.External.Id, not to
                    // Orders.Id; the relationship further down names ExternalOrderEntity as
                    // principal.
                    b.Property<Guid>("OrderId")
                        .HasColumnType("uniqueidentifier");

                    // RouteData is unbounded text, so a route of any size can be stored.
                    b.Property<string>("RouteData")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("VehicleType")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    // Here the key is explicitly clustered. With an identity key, new rows get
                    // higher Ids and are appended at the end.
                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"));

                    // The OrderId index backs the cascade from external orders and the Routes
                    // collection on ExternalOrderEntity.
                    b.HasIndex("OrderId");

                    b.ToTable("Orders.External.Routes", (string)null);
                });

            // Loyalty accounts: counters of points in several states.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Loyalty.LoyaltyCustomerEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    // Active is a plain bit with no default, so the INSERT sends whatever the
                    // entity holds.
                    b.Property<bool>("Active")
                        .HasColumnType("bit");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime2");

                    // Email is unbounded and not indexed, so finding a customer by email scans the
                    // table.
                    b.Property<string>("Email")
                        .HasColumnType("nvarchar(max)");

                    b.Property<long>("Etag")
                        .HasColumnType("bigint");

                    // LifetimePoints, PendingPoints, Points, ReservedPoints and SpendPoints are
                    // separate int columns, each up to 2,147,483,647. No check constraint ties
                    // them together, so any relation between them holds only if the writers keep
                    // it.
                    b.Property<int>("LifetimePoints")
                        .HasColumnType("int");

                    b.Property<int>("PendingPoints")
                        .HasColumnType("int");

                    b.Property<int>("Points")
                        .HasColumnType("int");

                    b.Property<int>("ReservedPoints")
                        .HasColumnType("int");

                    b.Property<int>("SpendPoints")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    // The key is nonclustered and no clustered index is declared, so this table is
                    // a heap.
                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.ToTable("Loyalty.Customers", (string)null);
                });

            // Ledger entries for loyalty points. Each row belongs to a loyalty customer and a
            // store, and may point to an order and to a parent entry.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Loyalty.LoyaltyLedgerEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    // AvailablePoints is nullable, so null and 0 are distinct stored states.
                    b.Property<int?>("AvailablePoints")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime2");

                    b.Property<string>("Description")
                        .HasColumnType("nvarchar(max)");

                    b.Property<long>("Etag")
                        .HasColumnType("bigint");

                    // ExpiresAt is nullable, so an entry can be stored without any expiry time.
                    b.Property<DateTime?>("ExpiresAt")
                        .HasColumnType("datetime2");

                    b.Property<Guid>("LoyaltyCustomerId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<Guid?>("OrderId")
                        .HasColumnType("uniqueidentifier");

                    // ParentId points to another row of this same table through the optional
                    // self-relationship further down.
                    b.Property<Guid?>("ParentId")
                        .HasColumnType("uniqueidentifier");

                    // Points is an int with no sign constraint, so the database accepts negative
                    // values as well as positive ones.
                    b.Property<int>("Points")
                        .HasColumnType("int");

                    b.Property<int>("Status")
                        .HasColumnType("int");

                    b.Property<Guid>("StoreId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<int>("Type")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    // With a nonclustered key and no clustered index, this table is a heap.
                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    // The four foreign key columns (LoyaltyCustomerId, OrderId, ParentId, StoreId)
                    // each get an index, so cascade deletes and navigation loads from any
                    // principal can seek.
                    b.HasIndex("LoyaltyCustomerId");

                    b.HasIndex("OrderId");

                    b.HasIndex("ParentId");

                    b.HasIndex("StoreId");

                    b.ToTable("Loyalty.Ledgers", (string)null);
                });

            // Point reservations: a number of reserved points tied to a customer, a ledger entry
            // and a store, with an expiry time.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Loyalty.LoyaltyPointsReservationEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime2");

                    b.Property<long>("Etag")
                        .HasColumnType("bigint");

                    // ExpiresAt is required here, unlike on ledger entries.
                    b.Property<DateTime>("ExpiresAt")
                        .HasColumnType("datetime2");

                    b.Property<Guid>("LoyaltyCustomerId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<Guid>("LoyaltyLedgerId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<int>("ReservedPoints")
                        .HasColumnType("int");

                    // Reward is unbounded text, and the database does not check its format.
                    b.Property<string>("Reward")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("Status")
                        .HasColumnType("int");

                    b.Property<Guid>("StoreId")
                        .HasColumnType("uniqueidentifier");

                    // Clustered on CreatedAt below, with the key nonclustered.
                    b.HasKey("Id");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex("CreatedAt");

                    SqlServerIndexBuilderExtensions.IsClustered(b.HasIndex("CreatedAt"));

                    b.HasIndex("LoyaltyCustomerId");

                    // The LoyaltyLedgerId index backs the NoAction relationship. A ledger entry's
                    // delete check seeks through it to find reservations still referring to it.
                    b.HasIndex("LoyaltyLedgerId");

                    b.HasIndex("StoreId");

                    b.ToTable("Loyalty.Ledgers.Reservations", (string)null);
                });

            // Menus. No IsClustered call appears, so the primary key is the clustered index.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Menus.MenuEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    // BaseMenuId, LatestPublishedVersionId and LatestVersionId have no foreign
                    // keys in this model, so the database does not check that those menus or
                    // versions exist.
                    b.Property<Guid?>("BaseMenuId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime2");

                    b.Property<string>("Description")
                        .HasColumnType("nvarchar(max)");

                    b.Property<long>("Etag")
                        .HasColumnType("bigint");

                    b.Property<bool>("IsHidden")
                        .HasColumnType("bit");

                    b.Property<DateTime?>("LastModifiedAt")
                        .HasColumnType("datetime2");

                    b.Property<Guid?>("LatestPublishedVersionId")
                        .HasColumnType("uniqueidentifier");

                    // LatestVersionId is a non-nullable Guid, so a menu row always stores some
                    // version id; LatestPublishedVersionId may be null.
                    b.Property<Guid>("LatestVersionId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("Name")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("Id");

                    b.ToTable("Menus");
                });

            // Key–value metadata per menu. MenuMetadataManager reads the row with Key "apicbase"
            // for a menu and creates it when absent.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Menus.MenuMetadataEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    // One nullable column per value type (Bool, DateTime, Decimal, Guid, Int,
                    // String). The schema does not say which column a key uses; that is decided by
                    // the entity's SetValue and GetValue.
                    b.Property<bool?>("Bool")
                        .HasColumnType("bit");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime2");

                    b.Property<DateTime?>("DateTime")
                        .HasColumnType("datetime2");

                    // decimal(18,2) keeps only two decimals, so a value such as 12.345 cannot be
                    // stored exactly.
                    b.Property<decimal?>("Decimal")
                        .HasColumnType("decimal(18,2)");

                    b.Property<Guid?>("Guid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<int?>("Int")
                        .HasColumnType("int");

                    // Key is nullable nvarchar(max), so it cannot be indexed. A lookup by Key and
                    // MenuId seeks on MenuId and then filters the Key text. There is no unique
                    // constraint on the pair, so two rows with the same key can exist for one
                    // menu, and FirstOrDefault in the manager returns one of them.
                    b.Property<string>("Key")
                        .HasColumnType("nvarchar(max)");

                    b.Property<Guid>("MenuId")
                        .HasColumnType("uniqueidentifier");

                    // String is unbounded, so serialized values of any size fit.
                    b.Property<string>("String")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("Id");

                    // The MenuId index serves the manager's filter, the cascade from Menus, and
                    // the Metadata collection on MenuEntity.
                    b.HasIndex("MenuId");

                    // Clustered on the primary key by default, since no IsClustered call appears.
                    b.ToTable("MenuMetadata");
                });

            // Saved versions of a menu, each holding the menu's master data as text plus the user
            // who made it.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Menus.MenuVersionEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    // BaseMenuVersionId and UserId have no foreign keys here, so the database does
                    // not check them.
                    b.Property<Guid?>("BaseMenuVersionId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime2");

                    b.Property<string>("Description")
                        .HasColumnType("nvarchar(max)");

                    b.Property<long>("Etag")
                        .HasColumnType("bigint");

                    b.Property<string>("MenuDescription")
                        .HasColumnType("nvarchar(max)");

                    b.Property<Guid>("MenuId")
                        .HasColumnType("uniqueidentifier");

                    // MenuMasterData is unbounded text; the whole menu content of a version lives
                    // in this one column.
                    b.Property<string>("MenuMasterData")
                        .HasColumnType("nvarchar(max)");

                    b.Property<Guid>("UserId")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Id");

                    // The MenuId index backs the cascade from Menus and the Versions collection.
                    b.HasIndex("MenuId");

                    b.ToTable("Menus.Versions", (string)null);
                });

            // Per-employee notifications. Each row links an employee to a message and carries read
            // and archived flags.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Notifications.NotificationEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime2");

                    b.Property<Guid>("EmployeeId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<bool>("IsArchived")
                        .HasColumnType("bit");

                    b.Property<bool>("IsRead")
                        .HasColumnType("bit");

                    // MessageId is required but has no foreign key. The relationship to
                    // NotificationMessages uses the separate nullable NotificationMessageId
                    // column.
                    b.Property<Guid>("MessageId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<Guid?>("NotificationMessageId")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Id");

                    // EmployeeId and NotificationMessageId are indexed for their two
                    // relationships.
                    b.HasIndex("EmployeeId");

                    b.HasIndex("NotificationMessageId");

                    b.ToTable("Notifications");
                });

            // Notification messages: title, text, link and type. The per-employee rows above point
            // at them.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Notifications.NotificationMessageEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime2");

                    b.Property<string>("Link")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Message")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Title")
                        .HasColumnType("nvarchar(max)");

                    // Type is an int with no default or check constraint.
                    b.Property<int>("Type")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    b.ToTable("NotificationMessages");
                });

            // Key–value metadata per order, with the same typed value columns as the menu metadata
            // plus a rowversion.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.OrderMetadataEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<bool?>("Bool")
                        .HasColumnType("bit");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime2");

                    b.Property<DateTime?>("DateTime")
                        .HasColumnType("datetime2");

                    b.Property<decimal?>("Decimal")
                        .HasColumnType("decimal(18,2)");

                    b.Property<Guid?>("Guid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<int?>("Int")
                        .HasColumnType("int");

                    // Unlike the menu metadata, Key is NOT NULL here, but it is still
                    // nvarchar(max) and therefore not indexable.
                    b.Property<string>("Key")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<Guid>("OrderId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("String")
                        .HasColumnType("nvarchar(max)");

                    // SQL Server writes a new rowversion on every INSERT and UPDATE. As a
                    // concurrency token, EF adds the value it read to the WHERE clause of each
                    // UPDATE or DELETE. If another writer changed the row in between, no row
                    // matches and SaveChanges throws DbUpdateConcurrencyException.
                    b.Property<byte[]>("Timestamp")
                        .IsConcurrencyToken()
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("rowversion");

                    b.HasKey("Id");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex("CreatedAt");

                    SqlServerIndexBuilderExtensions.IsClustered(b.HasIndex("CreatedAt"));

                    // The OrderId index backs the cascade from Orders and the Metadata collection
                    // of an order.
                    b.HasIndex("OrderId");

                    b.ToTable("Orders.Metadata", (string)null);
                });

            // Customers of a store, with contact data, address, position and order statistics.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Orders.CustomerEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<bool>("Active")
                        .HasColumnType("bit");

                    b.Property<string>("City")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.Property<string>("Company")
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    b.Property<string>("Country")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime2");

                    b.Property<string>("District")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    // EmailAddress, Name and PhoneNumber are the required contact columns. Other
                    // address parts are nullable.
                    b.Property<string>("EmailAddress")
                        .IsRequired()
                        .HasMaxLength(300)
                        .HasColumnType("nvarchar(300)");

                    b.Property<string>("Entrance")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<string>("FlatNumber")
                        .HasMaxLength(10)
                        .HasColumnType("nvarchar(10)");

                    b.Property<string>("Floor")
                        .HasMaxLength(25)
                        .HasColumnType("nvarchar(25)");

                    // Hash is a plain int with no index, so it cannot serve seeks. Its value is
                    // whatever the writing code computes.
                    b.Property<int>("Hash")
                        .HasColumnType("int");

                    // LastOrderAt is non-nullable, so the INSERT must supply a value even for a
                    // customer with no orders yet.
                    b.Property<DateTime>("LastOrderAt")
                        .HasColumnType("datetime2");

                    b.Property<Guid?>("LastOrderSalesChannelId")
                        .HasColumnType("uniqueidentifier");

                    // decimal(20,16) keeps 4 integer digits and 16 decimals, for example
                    // 52.3702000000000000. That is a finer scale than the decimal(12,8) used for
                    // employee positions, so copying a value from here to there drops decimals
                    // beyond the eighth.
                    b.Property<decimal>("Lat")
                        .HasColumnType("decimal(20,16)");

                    b.Property<decimal>("Long")
                        .HasColumnType("decimal(20,16)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    // OrderCount is a stored int, not computed by the database, so it only changes
                    // when code writes it.
                    b.Property<int>("OrderCount")
                        .HasColumnType("int");

                    b.Property<string>("PhoneNumber")
                        .IsRequired()
                        .HasMaxLength(25)
                        .HasColumnType("nvarchar(25)");

                    // PhoneNumberType is nullable, so it may be unknown while PhoneNumber itself
                    // is required.
                    b.Property<int?>("PhoneNumberType")
                        .HasColumnType("int");

                    b.Property<string>("Remarks")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Room")
                        .HasMaxLength(40)
                        .HasColumnType("nvarchar(40)");

                    b.Property<Guid>("StoreId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("Street")
                        .HasMaxLength(400)
                        .HasColumnType("nvarchar(400)");

                    b.Property<string>("Structure")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<string>("ZipCode")
                        .HasMaxLength(15)
                        .HasColumnType("nvarchar(15)");

                    b.HasKey("Id");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex("CreatedAt");

                    SqlServerIndexBuilderExtensions.IsClustered(b.HasIndex("CreatedAt"));

                    // The LastOrderSalesChannelId index backs the optional relationship to
                    // SalesChannels.
                    b.HasIndex("LastOrderSalesChannelId");

                    // The StoreId index serves the cascade from Stores and the Customers
                    // collection of a store.
                    b.HasIndex("StoreId");

                    b.ToTable("Orders.Customers", (string)null);
                });

            // Delivery and pickup details that extend an order one-to-one, with timing, courier,
            // trip and price data.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Orders.ExternalOrderEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<bool>("ASAP")
                        .HasColumnType("bit");

                    b.Property<DateTime?>("AutomationOrderArrivalTime")
                        .HasColumnType("datetime2");

                    b.Property<DateTime?>("AutomationOrderLeftTime")
                        .HasColumnType("datetime2");

                    // The database default equals the C# default of 0. Whether EF sends 0 or
                    // leaves the column out of the INSERT, the stored value is the same.
                    // ConfiguredHandlingTime, CustomerCashAmount, ExpectedDriveTime and
                    // OrderRunTime work the same way.
                    b.Property<int>("CalculatedOvertime")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasDefaultValue(0);

                    b.Property<DateTime?>("CalculatedStartTime")
                        .HasColumnType("datetime2");

                    b.Property<DateTime?>("CompletedAt")
                        .HasColumnType("datetime2");

                    // CompletedKitchenStations is unbounded text, and its format is set by the
                    // writing code.
                    b.Property<string>("CompletedKitchenStations")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("ConfiguredHandlingTime")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasDefaultValue(0);

                    b.Property<Guid?>("CourierId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime2");

                    b.Property<int?>("CurrentKitchenSequenceType")
                        .HasColumnType("int");

                    // decimal(12,4) holds 8 integer digits and 4 decimals. DeliveryFee uses the
                    // same type.
                    b.Property<decimal>("CustomerCashAmount")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("decimal(12,4)")
                        .HasDefaultValue(0m);

                    b.Property<Guid>("CustomerId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<decimal>("DeliveryFee")
                        .HasColumnType("decimal(12,4)");

                    // DeliveryFeeTaxList is unbounded text with no format check.
                    b.Property<string>("DeliveryFeeTaxList")
                        .HasColumnType("nvarchar(max)");

                    // Distance is nullable decimal(9,3), up to 999999.999; the route table uses
                    // the same type.
                    b.Property<decimal?>("Distance")
                        .HasColumnType("decimal(9,3)");

                    b.Property<DateTime?>("EnrouteAt")
                        .HasColumnType("datetime2");

                    b.Property<long>("Etag")
                        .HasColumnType("bigint");

                    b.Property<decimal>("ExpectedDriveTime")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("decimal(9,3)")
                        .HasDefaultValue(0m);

                    // ExternalDeliveryJobId and ExternalTokenId are capped at 50 characters, and
                    // longer values are rejected by SQL Server.
                    b.Property<string>("ExternalDeliveryJobId")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.Property<string>("ExternalTokenId")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.Property<Guid?>("HarmonyToken")
                        .HasColumnType("uniqueidentifier");

                    b.Property<bool>("IsDepartureSmsSent")
                        .HasColumnType("bit");

                    b.Property<bool>("IsLateSmsSent")
                        .HasColumnType("bit");

                    b.Property<bool>("IsNewCustomer")
                        .HasColumnType("bit");

                    b.Property<DateTime?>("KitchenReadyAt")
                        .HasColumnType("datetime2");

                    b.Property<DateTime?>("KitchenStartAt")
                        .HasColumnType("datetime2");

                    // Lat and Long use decimal(20,16), like customer positions, so copying a
                    // customer's position here keeps all decimals.
                    b.Property<decimal>("Lat")
                        .HasColumnType("decimal(20,16)");

                    b.Property<decimal>("Long")
                        .HasColumnType("decimal(20,16)");

                    b.Property<Guid>("OrderId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<int>("OrderRunTime")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasDefaultValue(0);

                    // OrderSort, PromisedAt and TargetKitchenEndTime are non-nullable datetimes,
                    // so each INSERT must set them.
                    b.Property<DateTime>("OrderSort")
                        .HasColumnType("datetime2");

                    b.Property<Guid?>("ProfileId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("PromisedAt")
                        .HasColumnType("datetime2");

                    b.Property<Guid>("SalesChannelId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<int>("Status")
                        .HasColumnType("int");

                    b.Property<Guid>("StoreId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("TargetKitchenEndTime")
                        .HasColumnType("datetime2");

                    b.Property<Guid?>("TripId")
                        .HasColumnType("uniqueidentifier");

                    // The key is nonclustered, and CreatedAt takes the clustered index.
                    b.HasKey("Id");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex("CourierId");

                    b.HasIndex("CreatedAt");

                    SqlServerIndexBuilderExtensions.IsClustered(b.HasIndex("CreatedAt"));

                    b.HasIndex("CustomerId");

                    // The unique index enforces the one-to-one link to Orders declared further
                    // down. A second external row for the same OrderId fails on INSERT.
                    b.HasIndex("OrderId")
                        .IsUnique();

                    b.HasIndex("ProfileId");

                    b.HasIndex("SalesChannelId");

                    b.HasIndex("StoreId");

                    // Each optional or required foreign key here (CourierId, CustomerId,
                    // ProfileId, SalesChannelId, StoreId, TripId) has its own index.
                    b.HasIndex("TripId");

                    b.ToTable("Orders.External", (string)null);
                });

            // Staff remarks about a customer, with handled state.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Orders.InternalRemarkEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    // CreatedAt is flagged as generated on add. EF sends a value the entity sets,
                    // but treats an unset DateTime as store-generated and reads the stored value
                    // back.
                    b.Property<DateTime>("CreatedAt")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedBy")
                        .HasColumnType("nvarchar(max)");

                    b.Property<Guid>("CustomerId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<Guid?>("HandleUserId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<bool>("IsHandled")
                        .HasColumnType("bit");

                    b.Property<DateTime?>("LastModifiedAt")
                        .HasColumnType("datetime2");

                    // Remark is NOT NULL with at most 500 characters.
                    b.Property<string>("Remark")
                        .IsRequired()
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    b.Property<Guid>("StoreId")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Id");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex("CreatedAt");

                    SqlServerIndexBuilderExtensions.IsClustered(b.HasIndex("CreatedAt"));

                    // The CustomerId index backs the cascade from customers and their
                    // InternalRemarks collection.
                    b.HasIndex("CustomerId");

                    b.ToTable("Orders.Customers.InternalRemarks", (string)null);
                });

            // Discounts on an order, either for the whole order or tied to one order line.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Orders.OrderDiscountEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime2");

                    // decimal(14,6) holds 8 integer digits and 6 decimals, for example
                    // 12345678.123456. Discount, DiscountExTax, DiscountTax and Percentage share
                    // it.
                    b.Property<decimal>("Discount")
                        .HasColumnType("decimal(14,6)");

                    b.Property<decimal>("DiscountExTax")
                        .HasColumnType("decimal(14,6)");

                    b.Property<decimal>("DiscountTax")
                        .HasColumnType("decimal(14,6)");

                    b.Property<bool>("Immutable")
                        .HasColumnType("bit");

                    b.Property<string>("Name")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<Guid>("OrderId")
                        .HasColumnType("uniqueidentifier");

                    // OrderLineId is nullable. Null marks a discount that is not tied to a line.
                    b.Property<Guid?>("OrderLineId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<decimal?>("Percentage")
                        .HasColumnType("decimal(14,6)");

                    b.Property<Guid>("StoreId")
                        .HasColumnType("uniqueidentifier");

                    // TaxList is unbounded text with no format check.
                    b.Property<string>("TaxList")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("Type")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex("CreatedAt");

                    SqlServerIndexBuilderExtensions.IsClustered(b.HasIndex("CreatedAt"));

                    b.HasIndex("OrderId");

                    // SQL Server's unique index counts NULL as a value, so without the filter only
                    // one discount with no line could exist. With the filter, any number of
                    // discounts with a null OrderLineId may exist, but two discounts pointing at
                    // the same line fail on INSERT.
                    b.HasIndex("OrderLineId")
                        .IsUnique()
                        .HasFilter("[OrderLineId] IS NOT NULL");

                    b.HasIndex("StoreId");

                    b.ToTable("Orders.Discounts", (string)null);
                });

            // Orders: amounts, type, store, product line, ticket numbers and lock state.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Orders.OrderEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    // Amount, AmountExTax and AmountTax use decimal(14,6). The database does not
                    // check that the parts add up.
                    b.Property<decimal>("Amount")
                        .HasColumnType("decimal(14,6)");

                    b.Property<decimal>("AmountExTax")
                        .HasColumnType("decimal(14,6)");

                    b.Property<decimal>("AmountTax")
                        .HasColumnType("decimal(14,6)");

                    b.Property<string>("Comment")
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime2");

                    b.Property<Guid?>("DayClosureId")
                        .HasColumnType("uniqueidentifier");

                    // DisplayTicketNumber is a plain int that code assigns, separate from the
                    // identity TicketNumber below.
                    b.Property<int>("DisplayTicketNumber")
                        .HasColumnType("int");

                    b.Property<long>("Etag")
                        .HasColumnType("bigint");

                    // The default 0 equals the C# default, so the stored FaultReasons value is the
                    // same whether EF sends it or not.
                    b.Property<int>("FaultReasons")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasDefaultValue(0);

                    b.Property<int>("LockStatus")
                        .HasColumnType("int");

                    b.Property<int>("OrderType")
                        .HasColumnType("int");

                    b.Property<Guid>("ProductLineId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<Guid>("SalesAreaId")
                        .HasColumnType("uniqueidentifier");

                    // EF leaves a property with a database default out of the INSERT when it holds
                    // the C# default. Here that means an order whose SalesAreaType is 0 is stored
                    // as 1, while any non-zero value is stored as given.
                    b.Property<int>("SalesAreaType")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasDefaultValue(1);

                    b.Property<Guid>("StoreId")
                        .HasColumnType("uniqueidentifier");

                    // TicketNumber is not the key but is still generated on add, so EF reads the
                    // database-assigned value back after each INSERT.
                    b.Property<int>("TicketNumber")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Makes TicketNumber the table's IDENTITY column, and SQL Server allows only
                    // one per table. It counts across all stores, and values can skip numbers
                    // after rolled-back inserts or server restarts.
                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("TicketNumber"));

                    b.HasKey("Id");

                    // The key is nonclustered, and CreatedAt takes the clustered index.
                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex("CreatedAt");

                    SqlServerIndexBuilderExtensions.IsClustered(b.HasIndex("CreatedAt"));

                    // ProductLineId and StoreId are indexed for their relationships. The NoAction
                    // link to product lines relies on the first index when a product line is
                    // deleted.
                    b.HasIndex("ProductLineId");

                    b.HasIndex("StoreId");

                    b.ToTable("Orders", (string)null);
                });

            // Lines of an order: product data, prices, tax, kitchen and receipt flags, with an
            // optional parent line.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Orders.OrderLineEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<Guid?>("BusinessCaseId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("Comment")
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    // CreatedAt is generated on add. A value the entity sets is sent; an unset one
                    // is left to the store and read back.
                    b.Property<DateTime>("CreatedAt")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime2");

                    b.Property<Guid?>("DayClosureId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<int>("ErrorType")
                        .HasColumnType("int");

                    // GiftCardId is nullable with no foreign key, so it is not checked against
                    // GiftCards.
                    b.Property<Guid?>("GiftCardId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("GroupName")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<bool>("GroupOnReceipt")
                        .HasColumnType("bit");

                    b.Property<bool>("Immutable")
                        .HasColumnType("bit");

                    b.Property<bool>("IsGiftCard")
                        .HasColumnType("bit");

                    b.Property<string>("KitchenReceiptText")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("LinePosition")
                        .HasColumnType("int");

                    // LinePrice, LinePriceExTax and LinePriceTax, and Price, PriceExTax and
                    // PriceTax, all use decimal(14,6). The database does not compute or check one
                    // from another.
                    b.Property<decimal>("LinePrice")
                        .HasColumnType("decimal(14,6)");

                    b.Property<decimal>("LinePriceExTax")
                        .HasColumnType("decimal(14,6)");

                    b.Property<decimal>("LinePriceTax")
                        .HasColumnType("decimal(14,6)");

                    b.Property<int>("LockStatus")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<Guid>("OrderId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<int>("OrderLineType")
                        .HasColumnType("int");

                    // ParentId points to another line of this table through the optional
                    // self-relationship further down.
                    b.Property<Guid?>("ParentId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<decimal>("Price")
                        .HasColumnType("decimal(14,6)");

                    b.Property<decimal>("PriceExTax")
                        .HasColumnType("decimal(14,6)");

                    b.Property<decimal>("PriceTax")
                        .HasColumnType("decimal(14,6)");

                    b.Property<bool>("PrintIndividualKitchenReceipt")
                        .HasColumnType("bit");

                    b.Property<bool>("PrintLabel")
                        .HasColumnType("bit");

                    // As with SalesAreaType, a line whose ProcessState is 0 in C# is stored as 1,
                    // because EF omits the C# default and the database applies its own.
                    b.Property<int>("ProcessState")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasDefaultValue(1);

                    // PublicId is unbounded text and not indexed.
                    b.Property<string>("PublicId")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("Quantity")
                        .HasColumnType("int");

                    b.Property<Guid>("StoreId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("SubGroupName")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<string>("TaxName")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    // TaxPercentage uses decimal(14,6), so a rate like 21.000000 or 9.000000 keeps
                    // six decimals.
                    b.Property<decimal>("TaxPercentage")
                        .HasColumnType("decimal(14,6)");

                    b.HasKey("Id");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    // BusinessCaseId, OrderId, ParentId and StoreId each have an index for their
                    // relationships.
                    b.HasIndex("BusinessCaseId");

                    b.HasIndex("CreatedAt");

                    SqlServerIndexBuilderExtensions.IsClustered(b.HasIndex("CreatedAt"));

                    b.HasIndex("OrderId");

                    b.HasIndex("ParentId");

                    b.HasIndex("StoreId");

                    b.ToTable("Orders.Lines", (string)null);
                });

            // Event log of an order, with title, content, source and optional user.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Orders.OrderLoggingEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime2");

                    b.Property<int>("EventLogSource")
                        .HasColumnType("int");

                    b.Property<string>("LogContent")
                        .HasColumnType("nvarchar(max)");

                    // LogTitle is capped at 250 characters, while LogContent is unbounded.
                    b.Property<string>("LogTitle")
                        .HasMaxLength(250)
                        .HasColumnType("nvarchar(250)");

                    b.Property<Guid>("OrderId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<Guid?>("UserId")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Id");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex("CreatedAt");

                    SqlServerIndexBuilderExtensions.IsClustered(b.HasIndex("CreatedAt"));

                    // The OrderId index serves the cascade from Orders and the Logs collection.
                    b.HasIndex("OrderId");

                    b.ToTable("Orders.Logging", (string)null);
                });

            // Payments of an order, with optional parent payment and business case.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Orders.OrderPaymentEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<Guid?>("BusinessCaseId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime2");

                    b.Property<Guid?>("DayClosureId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("GiftCardCode")
                        .HasColumnType("nvarchar(max)");

                    // GiftCardProviders is nullable, so payments that are not gift-card payments
                    // can leave it null.
                    b.Property<int?>("GiftCardProviders")
                        .HasColumnType("int");

                    b.Property<bool>("Immutable")
                        .HasColumnType("bit");

                    // The default false equals the C# default, so IsManual is stored the same
                    // whether EF sends it or not.
                    b.Property<bool>("IsManual")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValue(false);

                    b.Property<int>("LockStatus")
                        .HasColumnType("int");

                    b.Property<Guid>("OrderId")
                        .HasColumnType("uniqueidentifier");

                    // ParentId links payments of this table through the optional self-relationship
                    // named ParentPayment further down.
                    b.Property<Guid?>("ParentId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<Guid>("StoreId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("Ticket")
                        .HasColumnType("nvarchar(max)");

                    // TransactionId is capped at 100 characters.
                    b.Property<string>("TransactionId")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<int>("Type")
                        .HasColumnType("int");

                    // Value is decimal(12,4), so 8 integer digits and 4 decimals; this is a
                    // smaller range than order amounts in decimal(14,6).
                    b.Property<decimal>("Value")
                        .HasColumnType("decimal(12,4)");

                    b.HasKey("Id");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex("BusinessCaseId");

                    b.HasIndex("CreatedAt");

                    SqlServerIndexBuilderExtensions.IsClustered(b.HasIndex("CreatedAt"));

                    b.HasIndex("OrderId");

                    // Indexes on BusinessCaseId, OrderId, ParentId and StoreId serve the
                    // relationships declared further down.
                    b.HasIndex("ParentId");

                    b.HasIndex("StoreId");

                    b.ToTable("Orders.Payments", (string)null);
                });

            // Restaurant service data of an order: waiter, current course, completion time.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Orders.Restaurant.OrderRestaurantEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime?>("CompletedAt")
                        .HasColumnType("datetime2");

                    // CreatedAt is generated on add. An unset value is left to the store and read
                    // back after INSERT.
                    b.Property<DateTime>("CreatedAt")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedBy")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("CurrentCourse")
                        .HasColumnType("nvarchar(max)");

                    b.Property<long>("Etag")
                        .HasColumnType("bigint");

                    b.Property<DateTime?>("LastModifiedAt")
                        .HasColumnType("datetime2");

                    b.Property<string>("LastModifiedBy")
                        .HasColumnType("nvarchar(max)");

                    b.Property<Guid>("OrderId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<Guid>("StoreId")
                        .HasColumnType("uniqueidentifier");

                    // WaiterId is nullable here, while RestaurantOrderLineEntity's WaiterId is
                    // required.
                    b.Property<Guid?>("WaiterId")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Id");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex("CreatedAt");

                    SqlServerIndexBuilderExtensions.IsClustered(b.HasIndex("CreatedAt"));

                    // OrderId and StoreId are indexed for the Order cascade and the Store NoAction
                    // relationship.
                    b.HasIndex("OrderId");

                    b.HasIndex("StoreId");

                    b.ToTable("Orders.Restaurant", (string)null);
                });

            // Lines of a restaurant order, with course, printing and kitchen-screen flags.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Orders.Restaurant.RestaurantOrderLineEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<Guid?>("BusinessCaseId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime?>("CompletedAt")
                        .HasColumnType("datetime2");

                    b.Property<int>("Course")
                        .HasColumnType("int");

                    // CreatedAt is generated on add, like the other restaurant rows.
                    b.Property<DateTime>("CreatedAt")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("datetime2");

                    b.Property<string>("CreatedBy")
                        .HasColumnType("nvarchar(max)");

                    b.Property<Guid?>("DayClosureId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<long>("Etag")
                        .HasColumnType("bigint");

                    b.Property<string>("GroupName")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<bool>("Immutable")
                        .HasColumnType("bit");

                    b.Property<bool>("IsCompletedKitchenScreen")
                        .HasColumnType("bit");

                    b.Property<bool>("IsPrinted")
                        .HasColumnType("bit");

                    b.Property<string>("ItemComment")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("KitchenReceiptText")
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime?>("LastModifiedAt")
                        .HasColumnType("datetime2");

                    b.Property<string>("LastModifiedBy")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("LinePosition")
                        .HasColumnType("int");

                    b.Property<decimal>("LinePrice")
                        .HasColumnType("decimal(14,6)");

                    b.Property<decimal>("LinePriceExTax")
                        .HasColumnType("decimal(14,6)");

                    b.Property<decimal>("LinePriceTax")
                        .HasColumnType("decimal(14,6)");

                    // LockStatus is nullable here, unlike the non-nullable LockStatus of
                    // OrderLineEntity.
                    b.Property<int?>("LockStatus")
                        .HasColumnType("int");

                    b.Property<string>("Name")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<Guid>("OrderId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<int>("OrderLineType")
                        .HasColumnType("int");

                    // OrderRestaurantId is the nullable foreign key to Orders.Restaurant, so a
                    // line may belong to an order without any restaurant row.
                    b.Property<Guid?>("OrderRestaurantId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<decimal>("Price")
                        .HasColumnType("decimal(14,6)");

                    b.Property<decimal>("PriceExTax")
                        .HasColumnType("decimal(14,6)");

                    b.Property<decimal>("PriceTax")
                        .HasColumnType("decimal(14,6)");

                    b.Property<bool>("PrintIndividualKitchenReceipt")
                        .HasColumnType("bit");

                    b.Property<string>("PublicId")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("Quantity")
                        .HasColumnType("int");

                    b.Property<string>("SubGroupName")
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.Property<string>("TaxName")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.Property<decimal>("TaxPercentage")
                        .HasColumnType("decimal(14,6)");

                    // WaiterId is required and has no foreign key.
                    b.Property<Guid>("WaiterId")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Id");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex("BusinessCaseId");

                    b.HasIndex("CreatedAt");

                    SqlServerIndexBuilderExtensions.IsClustered(b.HasIndex("CreatedAt"));

                    b.HasIndex("OrderId");

                    // The OrderRestaurantId index backs the NoAction relationship. A
                    // restaurant-order delete check seeks through it.
                    b.HasIndex("OrderRestaurantId");

                    b.ToTable("Orders.Restaurant.Orderlines", (string)null);
                });

            // Table assignments of an order in a restaurant, with an open flag.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Orders.Restaurant.RestaurantTableAssigmentEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime2");

                    b.Property<bool>("IsOpen")
                        .HasColumnType("bit");

                    b.Property<Guid>("OrderId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<Guid?>("OrderRestaurantId")
                        .HasColumnType("uniqueidentifier");

                    // RestaurantId is the foreign key column used for the relationship to
                    // OrderRestaurantEntity further down, not to RestaurantEntity.
                    b.Property<Guid>("RestaurantId")
                        .HasColumnType("uniqueidentifier");

                    // TableId has no foreign key, so the database does not check it.
                    b.Property<Guid>("TableId")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Id");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex("OrderId");

                    // OrderId and RestaurantId are indexed for the two relationships.
                    b.HasIndex("RestaurantId");

                    b.ToTable("Orders.Restaurant.TableAssignments", (string)null);
                });

            // Business case rows with state, revision, QR data and metadata, each optionally tied
            // to an order, a line and a payment.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Orders.TSE.BusinessCaseEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<int>("BusinessCaseResource")
                        .HasColumnType("int");

                    b.Property<int>("BusinessCaseType")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime2");

                    b.Property<string>("ErrorDetails")
                        .HasColumnType("nvarchar(max)");

                    b.Property<long>("Etag")
                        .HasColumnType("bigint");

                    b.Property<DateTime?>("FinishedAt")
                        .HasColumnType("datetime2");

                    b.Property<Guid?>("OrderId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<Guid?>("OrderLineId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<Guid?>("PaymentId")
                        .HasColumnType("uniqueidentifier");

                    // TseMetaData and TseQRData are unbounded text, and their content is not
                    // checked by the database.
                    b.Property<string>("TseMetaData")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("TseQRData")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("TseRevision")
                        .HasColumnType("int");

                    b.Property<int>("TseState")
                        .HasColumnType("int");

                    // TseTransactionId is required and has no foreign key or index.
                    b.Property<Guid>("TseTransactionId")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Id");

                    // The key is nonclustered and no clustered index is declared, so this table is
                    // a heap.
                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex("OrderId");

                    b.HasIndex("OrderLineId");

                    b.HasIndex("PaymentId");

                    // The table name is taken as written, with the dotted prefix as part of one
                    // bracketed name.
                    b.ToTable("Order.Security.TSE.BusinessCases", (string)null);
                });

            // Incoming phone calls of a store, with handled state.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.PhoneCallEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime2");

                    b.Property<DateTime?>("HandledAt")
                        .HasColumnType("datetime2");

                    // The default false equals the C# default, so a new call row stores IsHandled
                    // false either way.
                    b.Property<bool>("IsHandled")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValue(false);

                    // PhoneNumber is nullable here, capped at 25 characters like the customer's
                    // phone number.
                    b.Property<string>("PhoneNumber")
                        .HasMaxLength(25)
                        .HasColumnType("nvarchar(25)");

                    b.Property<Guid>("StoreId")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Id");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex("CreatedAt");

                    SqlServerIndexBuilderExtensions.IsClustered(b.HasIndex("CreatedAt"));

                    b.HasIndex("StoreId");

                    b.ToTable("PhoneCalls", (string)null);
                });

            // Sales channels with a name and an identity ClusterId.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.SalesChannelEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<int>("ClientIdentifier")
                        .HasColumnType("int");

                    // ClusterId is generated on add, so EF reads the database-assigned value back
                    // after INSERT.
                    b.Property<int>("ClusterId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Makes ClusterId the table's IDENTITY column. The key stays the Guid Id, and
                    // no index is declared on ClusterId.
                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("ClusterId"));

                    b.Property<long>("Etag")
                        .HasColumnType("bigint");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(100)
                        .HasColumnType("nvarchar(100)");

                    b.HasKey("Id");

                    // The key is nonclustered and no clustered index is declared, so this table is
                    // a heap.
                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.ToTable("SalesChannels", (string)null);
                });

            // Scheduled tasks: when to run, repeat interval, and run-state flags.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.ScheduledTaskEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime2");

                    b.Property<long>("Etag")
                        .HasColumnType("bigint");

                    // ExecuteAfter is required, while ExecutedAt stays null until code sets it.
                    b.Property<DateTime>("ExecuteAfter")
                        .HasColumnType("datetime2");

                    b.Property<DateTime?>("ExecutedAt")
                        .HasColumnType("datetime2");

                    b.Property<string>("ExecutionResult")
                        .HasMaxLength(500)
                        .HasColumnType("nvarchar(500)");

                    // HasRun, IsComplete, IsPaused and IsRepetitive default to false. That equals
                    // the C# default, so the stored value is the same whether EF sends it or not.
                    b.Property<bool>("HasRun")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValue(false);

                    // Interval is bigint with default 0L, so a row without an interval stores 0.
                    b.Property<long>("Interval")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bigint")
                        .HasDefaultValue(0L);

                    b.Property<bool>("IsComplete")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValue(false);

                    b.Property<bool>("IsPaused")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValue(false);

                    b.Property<bool>("IsRepetitive")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValue(false);

                    // TaskMetaData is unbounded text, and its format depends on the writing code.
                    b.Property<string>("TaskMetaData")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("TaskType")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex("CreatedAt");

                    SqlServerIndexBuilderExtensions.IsClustered(b.HasIndex("CreatedAt"));

                    b.ToTable("ScheduledTasks", (string)null);
                });

            // Organisation-wide settings, one key per row with typed value columns.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Settings.OrganisationSettingEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<bool?>("Bool")
                        .HasColumnType("bit");

                    b.Property<DateTime?>("DateTime")
                        .HasColumnType("datetime2");

                    b.Property<decimal?>("Decimal")
                        .HasColumnType("decimal(18,2)");

                    b.Property<Guid?>("Guid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<int?>("Int")
                        .HasColumnType("int");

                    // nvarchar(450) is 900 bytes, within SQL Server's index key size limit, so the
                    // column can carry the Key index below. The nvarchar(max) Key of the metadata
                    // tables cannot.
                    b.Property<string>("Key")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<string>("String")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("Id");

                    // IsClustered() with no argument makes the primary key clustered explicitly.
                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"));

                    // The Key index is not unique, so the database allows two rows with the same
                    // key.
                    b.HasIndex("Key");

                    b.ToTable("Settings.Organisation", (string)null);
                });

            // Settings per profile. Key is indexed as in the organisation table, plus ProfileId
            // for the cascade from profiles.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Settings.ProfileSettingEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<bool?>("Bool")
                        .HasColumnType("bit");

                    b.Property<DateTime?>("DateTime")
                        .HasColumnType("datetime2");

                    b.Property<decimal?>("Decimal")
                        .HasColumnType("decimal(18,2)");

                    b.Property<Guid?>("Guid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<int?>("Int")
                        .HasColumnType("int");

                    b.Property<string>("Key")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    // ProfileId is required, and its relationship further down cascades deletes
                    // from Stores.Profiles.
                    b.Property<Guid>("ProfileId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("String")
                        .HasColumnType("nvarchar(max)");

                    b.HasKey("Id");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"));

                    // Neither index is unique, and there is no unique pair (ProfileId, Key), so
                    // duplicates per profile are allowed by the database.
                    b.HasIndex("Key");

                    b.HasIndex("ProfileId");

                    b.ToTable("Settings.Profile", (string)null);
                });

            // Settings per product line. This table adds a rowversion Timestamp, so concurrent
            // updates of the same row are detected.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Settings.StoreProductLineSettingEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<bool?>("Bool")
                        .HasColumnType("bit");

                    b.Property<DateTime?>("DateTime")
                        .HasColumnType("datetime2");

                    b.Property<decimal?>("Decimal")
                        .HasColumnType("decimal(18,2)");

                    b.Property<Guid?>("Guid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<int?>("Int")
                        .HasColumnType("int");

                    b.Property<string>("Key")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<Guid>("ProductLineId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("String")
                        .HasColumnType("nvarchar(max)");

                    // The rowversion works as on order metadata. An UPDATE that finds the row
                    // changed since it was read affects no rows, and SaveChanges throws
                    // DbUpdateConcurrencyException.
                    b.Property<byte[]>("Timestamp")
                        .IsConcurrencyToken()
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("rowversion");

                    b.HasKey("Id");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"));

                    b.HasIndex("Key");

                    b.HasIndex("ProductLineId");

                    b.ToTable("Settings.Store.ProductLine", (string)null);
                });

            // Settings per store, with the same layout and rowversion as the product-line
            // settings.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Settings.StoreSettingEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<bool?>("Bool")
                        .HasColumnType("bit");

                    b.Property<DateTime?>("DateTime")
                        .HasColumnType("datetime2");

                    b.Property<decimal?>("Decimal")
                        .HasColumnType("decimal(18,2)");

                    b.Property<Guid?>("Guid")
                        .HasColumnType("uniqueidentifier");

                    b.Property<int?>("Int")
                        .HasColumnType("int");

                    b.Property<string>("Key")
                        .IsRequired()
                        .HasColumnType("nvarchar(450)");

                    b.Property<Guid>("StoreId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("String")
                        .HasColumnType("nvarchar(max)");

                    // The Timestamp changes on every write to the row, so two instances that read
                    // the same setting cannot both save their changes unnoticed.
                    b.Property<byte[]>("Timestamp")
                        .IsConcurrencyToken()
                        .ValueGeneratedOnAddOrUpdate()
                        .HasColumnType("rowversion");

                    b.HasKey("Id");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"));

                    // Key and StoreId are indexed separately. A lookup by both seeks on one index
                    // and filters the other column.
                    b.HasIndex("Key");

                    b.HasIndex("StoreId");

                    b.ToTable("Settings.Store", (string)null);
                });

            // Employee shifts: start, end, wage, who clocked in and out, store, vehicle, and an
            // optional parent shift.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.ShiftEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    // BrutoWage is decimal(18,4), like the employee's hourly wage.
                    b.Property<decimal>("BrutoWage")
                        .HasColumnType("decimal(18,4)");

                    // ClockedInBy is required and ClockedOutBy nullable; neither has a foreign
                    // key.
                    b.Property<Guid>("ClockedInBy")
                        .HasColumnType("uniqueidentifier");

                    b.Property<Guid?>("ClockedOutBy")
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime2");

                    b.Property<Guid?>("DayClosureId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<Guid>("EmployeeId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<bool>("HasVehicleGpsTracker")
                        .HasColumnType("bit");

                    // IsDeleted is a stored flag, so a shift marked deleted keeps its row and
                    // remains in the table.
                    b.Property<bool>("IsDeleted")
                        .HasColumnType("bit");

                    b.Property<bool>("IsModified")
                        .HasColumnType("bit");

                    b.Property<int>("LockStatus")
                        .HasColumnType("int");

                    b.Property<Guid?>("ModifiedBy")
                        .HasColumnType("uniqueidentifier");

                    b.Property<Guid?>("ParentId")
                        .HasColumnType("uniqueidentifier");

                    // Remark allows up to 3000 characters.
                    b.Property<string>("Remark")
                        .HasMaxLength(3000)
                        .HasColumnType("nvarchar(3000)");

                    // ShiftEnd is nullable, so an open shift has no end time while ShiftStart is
                    // required.
                    b.Property<DateTime?>("ShiftEnd")
                        .HasColumnType("datetime2");

                    b.Property<int>("ShiftNumber")
                        .HasColumnType("int");

                    b.Property<DateTime>("ShiftStart")
                        .HasColumnType("datetime2");

                    b.Property<int>("ShiftType")
                        .HasColumnType("int");

                    b.Property<Guid>("StoreId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<Guid?>("VehicleId")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Id");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex("CreatedAt");

                    SqlServerIndexBuilderExtensions.IsClustered(b.HasIndex("CreatedAt"));

                    // EmployeeId, ParentId, StoreId and VehicleId each get an index for their
                    // relationships.
                    b.HasIndex("EmployeeId");

                    b.HasIndex("ParentId");

                    b.HasIndex("StoreId");

                    b.HasIndex("VehicleId");

                    b.ToTable("Employees.Shifts", (string)null);
                });

            // Log lines of a shift.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.ShiftLogEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime2");

                    b.Property<string>("Remark")
                        .HasMaxLength(1000)
                        .HasColumnType("nvarchar(1000)");

                    b.Property<Guid>("ShiftId")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Id");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex("CreatedAt");

                    SqlServerIndexBuilderExtensions.IsClustered(b.HasIndex("CreatedAt"));

                    // The ShiftId index serves the cascade from shifts and the ShiftLogs
                    // collection.
                    b.HasIndex("ShiftId");

                    b.ToTable("Employees.Shifts.Logs", (string)null);
                });

            // Alternative opening and delivery times of a store from a start date.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Stores.AlternativeTimeBlocks.AlternativeTimeBlockEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime2");

                    // DeliveryEndTime, DeliveryStartTime, OpeningEndTime and OpeningStartTime are
                    // ints. The schema fixes no unit or range for them.
                    b.Property<int>("DeliveryEndTime")
                        .HasColumnType("int");

                    b.Property<int>("DeliveryStartTime")
                        .HasColumnType("int");

                    b.Property<bool>("IsDeliveryAvailable")
                        .HasColumnType("bit");

                    b.Property<bool>("IsPickupAvailable")
                        .HasColumnType("bit");

                    b.Property<string>("Note")
                        .HasMaxLength(3000)
                        .HasColumnType("nvarchar(3000)");

                    b.Property<int>("OpeningEndTime")
                        .HasColumnType("int");

                    b.Property<int>("OpeningStartTime")
                        .HasColumnType("int");

                    // StartDate is nullable, so a block can be stored without one.
                    b.Property<DateTime?>("StartDate")
                        .HasColumnType("datetime2");

                    b.Property<Guid>("StoreId")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Id");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex("CreatedAt");

                    SqlServerIndexBuilderExtensions.IsClustered(b.HasIndex("CreatedAt"));

                    b.HasIndex("StoreId");

                    b.ToTable("Stores.AlternativeTimeBlocks", (string)null);
                });

            // Connection and machine information per store.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Stores.ConnectionInfoEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("CDCLastConnected")
                        .HasColumnType("datetime2");

                    b.Property<DateTime>("CDCLastUpdated")
                        .HasColumnType("datetime2");

                    b.Property<string>("CDCVersion")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.Property<int>("ConnectionType")
                        .HasColumnType("int");

                    // CpuInfo, DiskInfo, MemoryInfo, NetworkInfo and PrinterInfo are unbounded
                    // text, so their contents are not limited or checked.
                    b.Property<string>("CpuInfo")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("DiskInfo")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("HostName")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.Property<string>("MemoryInfo")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("NetworkInfo")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("OsVersion")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.Property<string>("PrinterInfo")
                        .HasColumnType("nvarchar(max)");

                    b.Property<Guid>("StoreId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("TeamViewerId")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.HasKey("Id");

                    // The key is nonclustered and no clustered index is declared, so this table is
                    // a heap.
                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex("StoreId");

                    b.ToTable("Stores.Connections.Info", (string)null);
                });

            // Cash statements of a store, optionally tied to a day closure, with amounts and tax
            // list.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Stores.DayClosureCashStatementEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    // decimal(9,3) holds up to 999999.999 with 3 decimals. That is a smaller range
                    // than order amounts, so an amount of 1000000 or more does not fit.
                    b.Property<decimal>("AmountExTax")
                        .HasColumnType("decimal(9,3)");

                    b.Property<decimal>("AmountIncTax")
                        .HasColumnType("decimal(9,3)");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime2");

                    // DayClosureId is nullable and has no foreign key in this model.
                    b.Property<Guid?>("DayClosureId")
                        .HasColumnType("uniqueidentifier");

                    // Description is NOT NULL and at most 150 characters.
                    b.Property<string>("Description")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<long>("Etag")
                        .HasColumnType("bigint");

                    b.Property<int>("LedgerType")
                        .HasColumnType("int");

                    b.Property<int>("LockStatus")
                        .HasColumnType("int");

                    b.Property<DateTime>("ReceiptDateTime")
                        .HasColumnType("datetime2");

                    b.Property<Guid>("StoreId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("TaxList")
                        .HasColumnType("nvarchar(max)");

                    b.Property<int>("Type")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex("CreatedAt");

                    SqlServerIndexBuilderExtensions.IsClustered(b.HasIndex("CreatedAt"));

                    b.HasIndex("StoreId");

                    b.ToTable("DayClosures.CashStatements", (string)null);
                });

            // Day closures of a store, with a sequence number and error and remark text.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Stores.DayClosureEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime2");

                    b.Property<string>("Error")
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Remark")
                        .HasColumnType("nvarchar(max)");

                    // Sequence is a plain int with no uniqueness constraint, so the database
                    // allows two closures of one store with the same number.
                    b.Property<int>("Sequence")
                        .HasColumnType("int");

                    b.Property<Guid>("StoreId")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Id");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex("CreatedAt");

                    SqlServerIndexBuilderExtensions.IsClustered(b.HasIndex("CreatedAt"));

                    b.HasIndex("StoreId");

                    b.ToTable("DayClosures", (string)null);
                });

            // Delivery areas of a store, with cost, minimum order, free-delivery amount and an
            // optional polygon.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Stores.DeliveryBlockEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<bool>("ContainsPolygon")
                        .HasColumnType("bit");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime2");

                    b.Property<decimal>("DeliveryCost")
                        .HasColumnType("decimal(18,4)");

                    // A NetTopologySuite Polygon maps to SQL Server geography, which needs the
                    // provider's NetTopologySuite support enabled. Geography reads ring
                    // orientation, so the order of the exterior ring's points decides which side
                    // counts as inside.
                    b.Property<Polygon>("DeliveryPolygonArea")
                        .HasColumnType("geography");

                    b.Property<decimal>("FreeOfChargeAmount")
                        .HasColumnType("decimal(18,4)");

                    // EF leaves a property with a database default out of the INSERT when it holds
                    // the C# default. Since false is that default, a new block with IsActive false
                    // is stored as true; only later UPDATEs can store false.
                    b.Property<bool>("IsActive")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValue(true);

                    // MinimalOrderAmount, DeliveryCost and FreeOfChargeAmount are decimal(18,4).
                    b.Property<decimal>("MinimalOrderAmount")
                        .HasColumnType("decimal(18,4)");

                    b.Property<string>("Name")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.Property<Guid>("StoreId")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Id");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex("CreatedAt");

                    SqlServerIndexBuilderExtensions.IsClustered(b.HasIndex("CreatedAt"));

                    b.HasIndex("StoreId");

                    b.ToTable("DeliveryBlocks");
                });

            // Ranges within a delivery block, with extra delivery time and an enabled flag.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Stores.DeliveryBlockRangeEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime2");

                    b.Property<Guid>("DeliveryBlockId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<int>("ExtraDeliveryTime")
                        .HasColumnType("int");

                    b.Property<bool>("IsEnabled")
                        .HasColumnType("bit");

                    b.Property<string>("RangeEnd")
                        .HasColumnType("nvarchar(max)");

                    // RangeStart is capped at 20 characters; RangeEnd has no cap.
                    b.Property<string>("RangeStart")
                        .HasMaxLength(20)
                        .HasColumnType("nvarchar(20)");

                    b.Property<Guid>("StoreId")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Id");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex("CreatedAt");

                    SqlServerIndexBuilderExtensions.IsClustered(b.HasIndex("CreatedAt"));

                    // DeliveryBlockId and StoreId are indexed for the cascade from blocks and the
                    // NoAction link to stores.
                    b.HasIndex("DeliveryBlockId");

                    b.HasIndex("StoreId");

                    b.ToTable("DeliveryBlockRanges");
                });

            // Saved filters per store and page type.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Stores.Filters.StoreFilterEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime2");

                    // MetaData and Name are NOT NULL, unbounded text.
                    b.Property<string>("MetaData")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    // NotDeletable is stored with the row. The database itself does not block
                    // deleting a row with it set.
                    b.Property<bool>("NotDeletable")
                        .HasColumnType("bit");

                    b.Property<int>("PageType")
                        .HasColumnType("int");

                    b.Property<Guid>("StoreId")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Id");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex("CreatedAt");

                    SqlServerIndexBuilderExtensions.IsClustered(b.HasIndex("CreatedAt"));

                    b.HasIndex("StoreId");

                    b.ToTable("Stores.Filters", (string)null);
                });

            // Gift cards with code, amounts, validity and optional user.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Stores.GiftCards.GiftCardEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime?>("ActivationAt")
                        .HasColumnType("datetime2");

                    // Code is NOT NULL but unbounded and not indexed, so a lookup by code scans
                    // the table.
                    b.Property<string>("Code")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    // CurrentAmount and InitialAmount are decimal(18,4), and the database does not
                    // relate them.
                    b.Property<decimal>("CurrentAmount")
                        .HasColumnType("decimal(18,4)");

                    b.Property<string>("EmailAddress")
                        .HasColumnType("nvarchar(max)");

                    b.Property<long>("Etag")
                        .HasColumnType("bigint");

                    b.Property<DateTime?>("ExpireAt")
                        .HasColumnType("datetime2");

                    b.Property<decimal>("InitialAmount")
                        .HasColumnType("decimal(18,4)");

                    b.Property<int>("Type")
                        .HasColumnType("int");

                    b.Property<Guid?>("UserId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<int>("ValidityPeriodInDays")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    // The key is nonclustered and no clustered index is declared, so this table is
                    // a heap.
                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.ToTable("GiftCards", (string)null);
                });

            // Pairs of gift card and store. The gift card exposes them as its ExcludedStores
            // collection.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Stores.GiftCards.GiftCardStoreEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<Guid>("GiftCardId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<Guid>("StoreId")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Id");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    // GiftCardId and StoreId are indexed for both cascades, but no unique pair is
                    // declared, so the same pair can be inserted twice.
                    b.HasIndex("GiftCardId");

                    b.HasIndex("StoreId");

                    b.ToTable("GiftCards.Stores", (string)null);
                });

            // Gift card transactions with amount, time, source and type.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Stores.GiftCards.GiftCardTransactionEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<decimal>("Amount")
                        .HasColumnType("decimal(18,4)");

                    b.Property<Guid>("GiftCardId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("HandleId")
                        .HasColumnType("nvarchar(max)");

                    b.Property<Guid?>("OrderId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<Guid>("StoreId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("TransactionAt")
                        .HasColumnType("datetime2");

                    b.Property<int>("TransactionSource")
                        .HasColumnType("int");

                    b.Property<int>("TransactionType")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    // Amount and TransactionAt have their own indexes besides the foreign key
                    // indexes.
                    b.HasIndex("Amount");

                    b.HasIndex("GiftCardId");

                    b.HasIndex("OrderId");

                    b.HasIndex("StoreId");

                    b.HasIndex("TransactionAt");

                    b.ToTable("GiftCards.Transactions", (string)null);
                });

            // Changes to a store's configured preparation and delivery times, with the previous
            // values.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Stores.HandleTimeEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("ChangeAt")
                        .HasColumnType("datetime2");

                    b.Property<int?>("ConfiguredDeliveryTime")
                        .HasColumnType("int");

                    b.Property<int?>("ConfiguredPrepTime")
                        .HasColumnType("int");

                    // LastConfiguredDeliveryTime and LastConfiguredPrepTime are nullable, so the
                    // first change of a store can leave them null.
                    b.Property<int?>("LastConfiguredDeliveryTime")
                        .HasColumnType("int");

                    b.Property<int?>("LastConfiguredPrepTime")
                        .HasColumnType("int");

                    b.Property<Guid>("StoreId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<Guid>("UserId")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Id");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex("ChangeAt");

                    // This table is clustered on ChangeAt instead of CreatedAt, which it does not
                    // have.
                    SqlServerIndexBuilderExtensions.IsClustered(b.HasIndex("ChangeAt"));

                    b.HasIndex("StoreId");

                    b.ToTable("Stores.HandleTimes", (string)null);
                });

            // Holiday periods of a store.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Stores.Holidays.HolidayEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime2");

                    // EndDate and StartDate are both nullable, so a period can be open at either
                    // end.
                    b.Property<DateTime?>("EndDate")
                        .HasColumnType("datetime2");

                    b.Property<string>("Note")
                        .HasMaxLength(3000)
                        .HasColumnType("nvarchar(3000)");

                    b.Property<DateTime?>("StartDate")
                        .HasColumnType("datetime2");

                    b.Property<Guid>("StoreId")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Id");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex("CreatedAt");

                    SqlServerIndexBuilderExtensions.IsClustered(b.HasIndex("CreatedAt"));

                    b.HasIndex("StoreId");

                    b.ToTable("Stores.Holidays", (string)null);
                });

            // Daily figures per store: closed minutes and website status.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Stores.KpiEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<int>("ClosedMinutes")
                        .HasColumnType("int");

                    b.Property<DateTime>("Date")
                        .HasColumnType("datetime2");

                    b.Property<DateTime>("LastProcessDate")
                        .HasColumnType("datetime2");

                    b.Property<Guid>("StoreId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<int>("WebSiteStatus")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    // Only StoreId is indexed, and there is no unique pair (StoreId, Date), so the
                    // database allows several rows for one store and date.
                    b.HasIndex("StoreId");

                    b.ToTable("Stores.Kpi", (string)null);
                });

            // Log of store operation-state changes with previous and new state and a reason.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Stores.OperationModeChangeLogEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    // ChangeReason is NOT NULL, so each change row must carry a reason.
                    b.Property<string>("ChangeReason")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<DateTime>("ChangedAt")
                        .HasColumnType("datetime2");

                    b.Property<int>("NewOperationState")
                        .HasColumnType("int");

                    b.Property<int>("PreviousOperationState")
                        .HasColumnType("int");

                    b.Property<Guid>("StoreId")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Id");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex("StoreId");

                    b.ToTable("Stores.OperationModeChangeLog", (string)null);
                });

            // Operation-state history of a store, with end time, notes and a seen flag.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Stores.OperationStateHistoryEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime2");

                    b.Property<DateTime>("EndAt")
                        .HasColumnType("datetime2");

                    // ExternalNote and InternalNote are both NOT NULL.
                    b.Property<string>("ExternalNote")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<string>("InternalNote")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<bool>("SeenByCustomer")
                        .HasColumnType("bit");

                    b.Property<Guid>("StoreId")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Id");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex("CreatedAt");

                    SqlServerIndexBuilderExtensions.IsClustered(b.HasIndex("CreatedAt"));

                    b.HasIndex("StoreId");

                    b.ToTable("Stores.OperationStateHistory", (string)null);
                });

            // POS message log entries per store.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Stores.PosMessageLogEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime2");

                    // MessageId is required but unbounded, so it cannot be indexed for duplicate
                    // checks.
                    b.Property<string>("MessageId")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    // StoreId has neither an index nor a foreign key here, so lookups by store
                    // scan the clustered CreatedAt order.
                    b.Property<Guid>("StoreId")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Id");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex("CreatedAt");

                    SqlServerIndexBuilderExtensions.IsClustered(b.HasIndex("CreatedAt"));

                    b.ToTable("Stores.PosMessageLogs", (string)null);
                });

            // Printers of a store, with display name and a connection id.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Stores.PrinterEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    // ConnectionId has no foreign key, so it is not checked against
                    // Stores.Connections.Info.
                    b.Property<Guid>("ConnectionId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime2");

                    b.Property<string>("DisplayName")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<long>("Etag")
                        .HasColumnType("bigint");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<Guid>("StoreId")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Id");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex("CreatedAt");

                    SqlServerIndexBuilderExtensions.IsClustered(b.HasIndex("CreatedAt"));

                    b.HasIndex("StoreId");

                    b.ToTable("Stores.Printers", (string)null);
                });

            // Product lines of a store, each using one menu.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Stores.ProductLineEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<bool>("Active")
                        .HasColumnType("bit");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime2");

                    b.Property<long>("Etag")
                        .HasColumnType("bigint");

                    // MenuId is required and tied to Menus by a Restrict relationship further
                    // down.
                    b.Property<Guid>("MenuId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    // PublicConnectionId is required and unbounded.
                    b.Property<string>("PublicConnectionId")
                        .IsRequired()
                        .HasColumnType("nvarchar(max)");

                    b.Property<bool>("SendStatusUpdates")
                        .HasColumnType("bit");

                    b.Property<Guid>("StoreId")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Id");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex("CreatedAt");

                    SqlServerIndexBuilderExtensions.IsClustered(b.HasIndex("CreatedAt"));

                    b.HasIndex("MenuId");

                    b.HasIndex("StoreId");

                    b.ToTable("Stores.ProductLines", (string)null);
                });

            // Profiles of a store, with name and default flag.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Stores.ProfileEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime2");

                    b.Property<string>("DeliveryNoticeToBranch")
                        .HasColumnType("nvarchar(max)");

                    // The default false equals the C# default, so the stored IsDefault is the same
                    // whether sent or not. Nothing in the schema limits one default per store.
                    b.Property<bool>("IsDefault")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValue(false);

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    // StoreId has no foreign key or index here, so the database does not tie
                    // profiles to Stores.
                    b.Property<Guid>("StoreId")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Id");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex("CreatedAt");

                    SqlServerIndexBuilderExtensions.IsClustered(b.HasIndex("CreatedAt"));

                    b.ToTable("Stores.Profiles", (string)null);
                });

            // Restaurants of a store, with floors stored as text.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Stores.Restaurants.RestaurantEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime2");

                    b.Property<string>("Description")
                        .HasMaxLength(300)
                        .HasColumnType("nvarchar(300)");

                    // FloorsJson is unbounded text, and the database does not check its structure.
                    b.Property<string>("FloorsJson")
                        .HasColumnType("nvarchar(max)");

                    b.Property<bool>("IsDefault")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("bit")
                        .HasDefaultValue(false);

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(150)
                        .HasColumnType("nvarchar(150)");

                    b.Property<Guid>("StoreId")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Id");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex("CreatedAt");

                    SqlServerIndexBuilderExtensions.IsClustered(b.HasIndex("CreatedAt"));

                    b.HasIndex("StoreId");

                    b.ToTable("Stores.Restaurants", (string)null);
                });

            // Per-table status rows of a restaurant.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Stores.Restaurants.RestaurantTableStatusEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime2");

                    // FloorId and TableId have no foreign keys, so they are not checked against
                    // anything.
                    b.Property<Guid>("FloorId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<Guid>("RestaurantId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<Guid>("TableId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<int>("TableStatus")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex("CreatedAt");

                    SqlServerIndexBuilderExtensions.IsClustered(b.HasIndex("CreatedAt"));

                    b.HasIndex("RestaurantId");

                    b.ToTable("Stores.Restaurants.TableStatuses", (string)null);
                });

            // Link table between stores and employees.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Stores.StoreEmployeeEntity", b =>
                {
                    b.Property<Guid>("StoreId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<Guid>("EmployeeId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime2");

                    // The composite key makes each (StoreId, EmployeeId) pair unique. Adding the
                    // same employee to a store twice fails on INSERT.
                    b.HasKey("StoreId", "EmployeeId");

                    // The composite key is nonclustered; the CreatedAt index below is clustered.
                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("StoreId", "EmployeeId"), false);

                    b.HasIndex("CreatedAt");

                    SqlServerIndexBuilderExtensions.IsClustered(b.HasIndex("CreatedAt"));

                    // The composite key starts with StoreId, so it serves lookups by store. This
                    // separate index serves lookups by employee alone.
                    b.HasIndex("EmployeeId");

                    // The hyphen is valid because EF brackets the name, as [Stores-Employees], so
                    // raw SQL must quote it the same way.
                    b.ToTable("Stores-Employees", (string)null);
                });

            // Stores: names, contact data, country code, operation state and an identity
            // ClusterId.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Stores.StoreEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    // EF leaves a property with a database default out of the INSERT when it holds
                    // the C# default, which for a string is null. A null BusinessNumber therefore
                    // gets the column default instead of failing NOT NULL. Phonenumber, TaxNumber,
                    // Website and OperationStateMetaData work the same way.
                    b.Property<string>("BusinessNumber")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)")
                        .HasDefaultValue("");

                    b.Property<int>("ClusterId")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // Makes ClusterId the IDENTITY column; EF reads each assigned value back after
                    // INSERT.
                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("ClusterId"));

                    b.Property<Guid?>("EboekhoudenRelationId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<long>("Etag")
                        .HasColumnType("bigint");

                    b.Property<Guid>("HubSpotCompanyId")
                        .HasColumnType("uniqueidentifier");

                    // Two characters at most. A null value falls back to "NL" as explained for
                    // BusinessNumber, while a three-letter code such as "NLD" is rejected by SQL
                    // Server.
                    b.Property<string>("ISOCountryField")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(2)
                        .HasColumnType("nvarchar(2)")
                        .HasDefaultValue("NL");

                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    // An OperationState of 0 in C# is left out of the INSERT, so the row stores 2;
                    // any other value, such as 1, is stored as given.
                    b.Property<int>("OperationState")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int")
                        .HasDefaultValue(2);

                    b.Property<string>("OperationStateMetaData")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasColumnType("nvarchar(max)")
                        .HasDefaultValue("");

                    b.Property<string>("Phonenumber")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(20)
                        .HasColumnType("nvarchar(20)")
                        .HasDefaultValue("");

                    b.Property<string>("TaxNumber")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)")
                        .HasDefaultValue("");

                    b.Property<string>("Website")
                        .IsRequired()
                        .ValueGeneratedOnAdd()
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)")
                        .HasDefaultValue("");

                    b.HasKey("Id");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    // ClusterId is unique and carries the clustered index. Identity values rise,
                    // so new stores are appended in ClusterId order.
                    b.HasIndex("ClusterId")
                        .IsUnique();

                    SqlServerIndexBuilderExtensions.IsClustered(b.HasIndex("ClusterId"));

                    b.ToTable("Stores", (string)null);
                });

            // One counter row per store.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Stores.StoreOrderDisplayTicketNumberEntity", b =>
                {
                    b.Property<Guid>("StoreId")
                        .HasColumnType("uniqueidentifier");

                    // LastUsedDisplayTicketNumber is a plain int; the database does not increment
                    // it.
                    b.Property<int>("LastUsedDisplayTicketNumber")
                        .HasColumnType("int");

                    // TimeStamp is a plain bigint with no concurrency-token flag, so EF does not
                    // check it on save.
                    b.Property<long>("TimeStamp")
                        .HasColumnType("bigint");

                    // StoreId is both the key and the foreign key, so each store has at most one
                    // row, even though the relationship further down is declared as one-to-many.
                    b.HasKey("StoreId");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("StoreId"), false);

                    b.ToTable("Stores.OrderDisplayTicketNumber", (string)null);
                });

            // Weekly opening-time blocks of a store.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Stores.TimeBlockEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime2");

                    // DaysOfWeek is a single int per block; the schema fixes no encoding for it.
                    b.Property<int>("DaysOfWeek")
                        .HasColumnType("int");

                    b.Property<bool>("IsEnabled")
                        .HasColumnType("bit");

                    b.Property<string>("Name")
                        .HasMaxLength(200)
                        .HasColumnType("nvarchar(200)");

                    b.Property<Guid>("StoreId")
                        .HasColumnType("uniqueidentifier");

                    b.HasKey("Id");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex("CreatedAt");

                    SqlServerIndexBuilderExtensions.IsClustered(b.HasIndex("CreatedAt"));

                    b.HasIndex("StoreId");

                    b.ToTable("TimeBlocks");
                });

            // Shift windows within a time block.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Stores.TimeShiftBlockEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    // CloseTime and StartTime are ints; the schema sets no unit or ordering
                    // between them.
                    b.Property<int>("CloseTime")
                        .HasColumnType("int");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime2");

                    b.Property<int>("ShiftNumber")
                        .HasColumnType("int");

                    b.Property<int>("StartTime")
                        .HasColumnType("int");

                    b.Property<Guid>("StoreId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<Guid>("TimeBlockId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<int>("Type")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex("CreatedAt");

                    SqlServerIndexBuilderExtensions.IsClustered(b.HasIndex("CreatedAt"));

                    b.HasIndex("StoreId");

                    // StoreId and TimeBlockId are indexed for the NoAction store link and the
                    // cascade from time blocks.
                    b.HasIndex("TimeBlockId");

                    b.ToTable("TimeShiftBlocks");
                });

            // Delivery trips of an employee, with leave time, estimated arrival, distance and a
            // trip number.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.TripEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<decimal>("CalculatedDistance")
                        .HasColumnType("decimal(9,3)");

                    b.Property<DateTime>("CalculatedETA")
                        .HasColumnType("datetime2");

                    b.Property<Guid>("EmployeeId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<DateTime?>("IsCompletedAt")
                        .HasColumnType("datetime2");

                    b.Property<DateTime>("TripLeaveTime")
                        .HasColumnType("datetime2");

                    // TripNumber is generated on add and read back after INSERT.
                    b.Property<int>("TripNumber")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("int");

                    // TripNumber is the table's IDENTITY column and counts across all employees.
                    SqlServerPropertyBuilderExtensions.UseIdentityColumn(b.Property<int>("TripNumber"));

                    b.HasKey("Id");

                    // The key is nonclustered and no clustered index is declared, so this table is
                    // a heap.
                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex("EmployeeId");

                    b.ToTable("Employees.Trips", (string)null);
                });

            // Vehicles of a store.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.VehicleEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<bool>("Active")
                        .HasColumnType("bit");

                    b.Property<string>("Brand")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    b.Property<string>("ChassisNumber")
                        .HasMaxLength(20)
                        .HasColumnType("nvarchar(20)");

                    b.Property<string>("Color")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    // ConstructionYear is stored as a full datetime2, not as a year number.
                    b.Property<DateTime?>("ConstructionYear")
                        .HasColumnType("datetime2");

                    b.Property<DateTime?>("InUseSince")
                        .HasColumnType("datetime2");

                    b.Property<int>("KmRegistrationBought")
                        .HasColumnType("int");

                    b.Property<DateTime?>("LastMaintenanceAt")
                        .HasColumnType("datetime2");

                    b.Property<string>("LicencePlate")
                        .HasMaxLength(15)
                        .HasColumnType("nvarchar(15)");

                    b.Property<string>("Model")
                        .HasMaxLength(50)
                        .HasColumnType("nvarchar(50)");

                    // Name is required and may hold up to 3000 characters.
                    b.Property<string>("Name")
                        .IsRequired()
                        .HasMaxLength(3000)
                        .HasColumnType("nvarchar(3000)");

                    b.Property<Guid>("StoreId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<int>("Type")
                        .HasColumnType("int");

                    b.Property<DateTime?>("UpcommingPeriodicTechnicalInspection")
                        .HasColumnType("datetime2");

                    b.Property<DateTime?>("WarrantyExpiresAt")
                        .HasColumnType("datetime2");

                    b.HasKey("Id");

                    // The key is nonclustered and no clustered index is declared, so this table is
                    // a heap.
                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex("StoreId");

                    b.ToTable("Stores.Vehicles", (string)null);
                });

            // Cash movements of an employee within a shift.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.WalletLedgerEntity", b =>
                {
                    b.Property<Guid>("Id")
                        .ValueGeneratedOnAdd()
                        .HasColumnType("uniqueidentifier");

                    b.Property<decimal>("Amount")
                        .HasColumnType("decimal(18,4)");

                    b.Property<DateTime>("CreatedAt")
                        .HasColumnType("datetime2");

                    b.Property<Guid?>("DayClosureId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<Guid>("EmployeeId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<string>("ExtraInfo")
                        .HasMaxLength(300)
                        .HasColumnType("nvarchar(300)");

                    b.Property<int>("LockStatus")
                        .HasColumnType("int");

                    // LookupToken is a required Guid with no index, so a lookup by token scans the
                    // table.
                    b.Property<Guid>("LookupToken")
                        .HasColumnType("uniqueidentifier");

                    b.Property<int>("PaymentType")
                        .HasColumnType("int");

                    // ShiftId is required and tied to shifts by the NoAction relationship further
                    // down.
                    b.Property<Guid>("ShiftId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<Guid>("StoreId")
                        .HasColumnType("uniqueidentifier");

                    b.Property<int>("TransactionType")
                        .HasColumnType("int");

                    b.HasKey("Id");

                    SqlServerKeyBuilderExtensions.IsClustered(b.HasKey("Id"), false);

                    b.HasIndex("CreatedAt");

                    SqlServerIndexBuilderExtensions.IsClustered(b.HasIndex("CreatedAt"));

                    // EmployeeId, ShiftId and StoreId each have an index for their relationships.
                    b.HasIndex("EmployeeId");

                    b.HasIndex("ShiftId");

                    b.HasIndex("StoreId");

                    b.ToTable("Employees.WalletLedgers", (string)null);
                });

            // The first audit subtype, a closed generic of AuditEntity. Its rows go to the Audits
            // table with the discriminator value set below.
            modelBuilder.Entity("DalleRio.Application.Persistence.Auditing.AuditEntity<DalleRio.Web.Persistence.Auditing.Loyalty.MultipleDailyLoyaltyAccretionsAuditRule+Metadata>", b =>
                {
                    // HasBaseType puts this type into the Audits hierarchy instead of giving it
                    // its own table.
                    b.HasBaseType("DalleRio.Application.Persistence.Auditing.AuditEntity");

                    // Both subtypes map a Metadata property to the same Metadata column.
                    // ValueGeneratedOnUpdateSometimes is the flag EF puts on a column shared by
                    // sibling types in one table.
                    b.Property<string>("Metadata")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("nvarchar(max)")
                        .HasColumnName("Metadata");

                    // Rows of this subtype store this discriminator value, and queries for the
                    // subtype filter on it.
                    b.HasDiscriminator().HasValue("MultipleDailyLoyaltyAccretionsAuditRule.Metadata");
                });

            // The second audit subtype, sharing the Metadata column with the first.
            modelBuilder.Entity("DalleRio.Application.Persistence.Auditing.AuditEntity<DalleRio.Web.Persistence.Auditing.Loyalty.MultipleWeeklyLoyaltyAccretionsAuditRule+Metadata>", b =>
                {
                    b.HasBaseType("DalleRio.Application.Persistence.Auditing.AuditEntity");

                    b.Property<string>("Metadata")
                        .ValueGeneratedOnUpdateSometimes()
                        .HasColumnType("nvarchar(max)")
                        .HasColumnName("Metadata");

                    // A distinct discriminator value keeps rows of the two subtypes apart in the
                    // shared table.
                    b.HasDiscriminator().HasValue("MultipleWeeklyLoyaltyAccretionsAuditRule.Metadata");
                });

            // Relationship pass. Each block below reopens an entity declared above and adds its
            // foreign keys and reference navigations.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Campaigns.CampaignMassMailRecipientEntity", b =>
                {
                    // NoAction leaves the database to refuse the delete. A mass mail that still
                    // has recipient rows cannot be deleted until those rows are removed.
                    b.HasOne("DalleRio.Web.Persistence.Entities.Campaigns.CampaignMassMailEntity", "CampaignMassMail")
                        .WithMany("Recipients")
                        .HasForeignKey("CampaignMassMailId")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired();

                    b.Navigation("CampaignMassMail");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Coupons.CouponTransactionEntity", b =>
                {
                    // Cascade deletes a coupon's transactions with it.
                    b.HasOne("DalleRio.Web.Persistence.Entities.Coupons.CouponEntity", "Coupon")
                        .WithMany("Transactions")
                        .HasForeignKey("CouponId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // The Order and Store links give no delete rule, so they take EF's default for
                    // optional relationships. EF clears OrderId and StoreId on tracked
                    // transactions, and the database itself takes no action.
                    b.HasOne("DalleRio.Web.Persistence.Entities.Orders.OrderEntity", "Order")
                        .WithMany()
                        .HasForeignKey("OrderId");

                    b.HasOne("DalleRio.Web.Persistence.Entities.Stores.StoreEntity", "Store")
                        .WithMany()
                        .HasForeignKey("StoreId");

                    b.Navigation("Coupon");

                    b.Navigation("Order");

                    b.Navigation("Store");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.EmployeeEntity", b =>
                {
                    // SetNull clears an employee's CurrentShiftId in the database when the
                    // referenced shift is deleted, instead of refusing the delete.
                    b.HasOne("DalleRio.Web.Persistence.Entities.ShiftEntity", "CurrentShift")
                        .WithMany()
                        .HasForeignKey("CurrentShiftId")
                        .OnDelete(DeleteBehavior.SetNull);

                    b.Navigation("CurrentShift");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.EmployeeLocationLogEntity", b =>
                {
                    // Cascade removes an employee's location logs with the employee; the state
                    // logs below behave the same way.
                    b.HasOne("DalleRio.Web.Persistence.Entities.EmployeeEntity", "Employee")
                        .WithMany()
                        .HasForeignKey("EmployeeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Employee");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.EmployeeStateLogEntity", b =>
                {
                    b.HasOne("DalleRio.Web.Persistence.Entities.EmployeeEntity", "Employee")
                        .WithMany()
                        .HasForeignKey("EmployeeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Employee");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.ExternalOrderRouteEntity", b =>
                {
                    // The principal is ExternalOrderEntity. Deleting an order cascades to its
                    // external row through the one-to-one link further down, and from there to its
                    // routes.
                    b.HasOne("DalleRio.Web.Persistence.Entities.Orders.ExternalOrderEntity", "ExternalOrder")
                        .WithMany("Routes")
                        .HasForeignKey("OrderId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ExternalOrder");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Loyalty.LoyaltyLedgerEntity", b =>
                {
                    // Deleting a loyalty customer deletes that customer's ledger entries.
                    b.HasOne("DalleRio.Web.Persistence.Entities.Loyalty.LoyaltyCustomerEntity", "LoyaltyCustomer")
                        .WithMany("LoyaltyLedgers")
                        .HasForeignKey("LoyaltyCustomerId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // The optional Order link cascades, so deleting an order also deletes ledger
                    // entries that point at it.
                    b.HasOne("DalleRio.Web.Persistence.Entities.Orders.OrderEntity", "Order")
                        .WithMany("LoyaltyLedgers")
                        .HasForeignKey("OrderId")
                        .OnDelete(DeleteBehavior.Cascade);

                    // No delete rule is given for the parent entry, so the database takes no
                    // action. A parent entry that child entries still reference cannot be deleted.
                    b.HasOne("DalleRio.Web.Persistence.Entities.Loyalty.LoyaltyLedgerEntity", "Parent")
                        .WithMany("LoyaltyLedgers")
                        .HasForeignKey("ParentId");

                    // Deleting a store deletes the ledger entries of that store.
                    b.HasOne("DalleRio.Web.Persistence.Entities.Stores.StoreEntity", "Store")
                        .WithMany("LoyaltyLedgers")
                        .HasForeignKey("StoreId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("LoyaltyCustomer");

                    b.Navigation("Order");

                    b.Navigation("Parent");

                    b.Navigation("Store");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Loyalty.LoyaltyPointsReservationEntity", b =>
                {
                    b.HasOne("DalleRio.Web.Persistence.Entities.Loyalty.LoyaltyCustomerEntity", "LoyaltyCustomer")
                        .WithMany("LoyaltyPointsReservations")
                        .HasForeignKey("LoyaltyCustomerId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // NoAction on the ledger link means a ledger entry with reservations cannot be
                    // deleted until those reservations are gone. The customer and store links
                    // cascade instead.
                    b.HasOne("DalleRio.Web.Persistence.Entities.Loyalty.LoyaltyLedgerEntity", "LoyaltyLedger")
                        .WithMany("LoyaltyPointsReservations")
                        .HasForeignKey("LoyaltyLedgerId")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired();

                    b.HasOne("DalleRio.Web.Persistence.Entities.Stores.StoreEntity", "Store")
                        .WithMany("LoyaltyPointsReservations")
                        .HasForeignKey("StoreId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("LoyaltyCustomer");

                    b.Navigation("LoyaltyLedger");

                    b.Navigation("Store");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Menus.MenuMetadataEntity", b =>
                {
                    // Deleting a menu deletes all its metadata rows, including the "apicbase" row
                    // MenuMetadataManager writes.
                    b.HasOne("DalleRio.Web.Persistence.Entities.Menus.MenuEntity", "Menu")
                        .WithMany("Metadata")
                        .HasForeignKey("MenuId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Menu");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Menus.MenuVersionEntity", b =>
                {
                    // Deleting a menu also deletes all its versions.
                    b.HasOne("DalleRio.Web.Persistence.Entities.Menus.MenuEntity", "MenuEntity")
                        .WithMany("Versions")
                        .HasForeignKey("MenuId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("MenuEntity");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Notifications.NotificationEntity", b =>
                {
                    // Deleting an employee deletes that employee's notifications.
                    b.HasOne("DalleRio.Web.Persistence.Entities.EmployeeEntity", "Employee")
                        .WithMany("Notifications")
                        .HasForeignKey("EmployeeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // The optional message link has no delete rule, so a message still referenced
                    // by notifications cannot be deleted in the database.
                    b.HasOne("DalleRio.Web.Persistence.Entities.Notifications.NotificationMessageEntity", "NotificationMessage")
                        .WithMany("Notifications")
                        .HasForeignKey("NotificationMessageId");

                    b.Navigation("Employee");

                    b.Navigation("NotificationMessage");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.OrderMetadataEntity", b =>
                {
                    // Deleting an order deletes its metadata rows.
                    b.HasOne("DalleRio.Web.Persistence.Entities.Orders.OrderEntity", "Order")
                        .WithMany("Metadata")
                        .HasForeignKey("OrderId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Order");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Orders.CustomerEntity", b =>
                {
                    // LastOrderSalesChannel is optional with no delete rule, so a sales channel
                    // still referenced here cannot be deleted in the database.
                    b.HasOne("DalleRio.Web.Persistence.Entities.SalesChannelEntity", "LastOrderSalesChannel")
                        .WithMany()
                        .HasForeignKey("LastOrderSalesChannelId");

                    // Deleting a store deletes its customers.
                    b.HasOne("DalleRio.Web.Persistence.Entities.Stores.StoreEntity", "Store")
                        .WithMany("Customers")
                        .HasForeignKey("StoreId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("LastOrderSalesChannel");

                    b.Navigation("Store");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Orders.ExternalOrderEntity", b =>
                {
                    // A courier that external orders still reference cannot be deleted in the
                    // database.
                    b.HasOne("DalleRio.Web.Persistence.Entities.EmployeeEntity", "Courier")
                        .WithMany()
                        .HasForeignKey("CourierId")
                        .OnDelete(DeleteBehavior.NoAction);

                    // NoAction means a customer with external orders cannot be deleted while those
                    // rows exist.
                    b.HasOne("DalleRio.Web.Persistence.Entities.Orders.CustomerEntity", "Customer")
                        .WithMany("ExternalOrders")
                        .HasForeignKey("CustomerId")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired();

                    // WithOne makes this one-to-one, with the foreign key on the external row's
                    // OrderId. With the unique index on that column, each order has at most one
                    // external row, and deleting the order deletes it.
                    b.HasOne("DalleRio.Web.Persistence.Entities.Orders.OrderEntity", "Order")
                        .WithOne()
                        .HasForeignKey("DalleRio.Web.Persistence.Entities.Orders.ExternalOrderEntity", "OrderId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Deleting a profile that external orders reference is refused by the
                    // database.
                    b.HasOne("DalleRio.Web.Persistence.Entities.Stores.ProfileEntity", "Profile")
                        .WithMany()
                        .HasForeignKey("ProfileId")
                        .OnDelete(DeleteBehavior.NoAction);

                    // Cascade from SalesChannels deletes the external rows that use a deleted
                    // sales channel.
                    b.HasOne("DalleRio.Web.Persistence.Entities.SalesChannelEntity", "SalesChannel")
                        .WithMany()
                        .HasForeignKey("SalesChannelId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // The store link is NoAction, so the store path to these rows runs through the
                    // Orders cascade rather than directly.
                    b.HasOne("DalleRio.Web.Persistence.Entities.Stores.StoreEntity", "Store")
                        .WithMany()
                        .HasForeignKey("StoreId")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired();

                    // A trip still referenced by external orders cannot be deleted in the
                    // database.
                    b.HasOne("DalleRio.Web.Persistence.Entities.TripEntity", "Trip")
                        .WithMany("ExternalOrders")
                        .HasForeignKey("TripId")
                        .OnDelete(DeleteBehavior.NoAction);

                    b.Navigation("Courier");

                    b.Navigation("Customer");

                    b.Navigation("Order");

                    b.Navigation("Profile");

                    b.Navigation("SalesChannel");

                    b.Navigation("Store");

                    b.Navigation("Trip");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Orders.InternalRemarkEntity", b =>
                {
                    // Deleting a customer deletes its internal remarks.
                    b.HasOne("DalleRio.Web.Persistence.Entities.Orders.CustomerEntity", "Customer")
                        .WithMany("InternalRemarks")
                        .HasForeignKey("CustomerId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Customer");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Orders.OrderDiscountEntity", b =>
                {
                    // Deleting an order deletes its discounts.
                    b.HasOne("DalleRio.Web.Persistence.Entities.Orders.OrderEntity", "Order")
                        .WithMany("Discounts")
                        .HasForeignKey("OrderId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // The one-to-one line link is NoAction, so an order line with a discount
                    // cannot be deleted on its own until the discount is removed or detached.
                    b.HasOne("DalleRio.Web.Persistence.Entities.Orders.OrderLineEntity", "OrderLine")
                        .WithOne()
                        .HasForeignKey("DalleRio.Web.Persistence.Entities.Orders.OrderDiscountEntity", "OrderLineId")
                        .OnDelete(DeleteBehavior.NoAction);

                    // Store is NoAction; discounts are removed through the order's cascade
                    // instead.
                    b.HasOne("DalleRio.Web.Persistence.Entities.Stores.StoreEntity", "Store")
                        .WithMany()
                        .HasForeignKey("StoreId")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired();

                    b.Navigation("Order");

                    b.Navigation("OrderLine");

                    b.Navigation("Store");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Orders.OrderEntity", b =>
                {
                    // A product line referenced by orders cannot be deleted in the database.
                    b.HasOne("DalleRio.Web.Persistence.Entities.Stores.ProductLineEntity", "ProductLine")
                        .WithMany()
                        .HasForeignKey("ProductLineId")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired();

                    // Deleting a store deletes its orders, and through them the lines, payments,
                    // discounts, logs, metadata, loyalty entries, external rows and restaurant
                    // rows that cascade from Orders.
                    b.HasOne("DalleRio.Web.Persistence.Entities.Stores.StoreEntity", "Store")
                        .WithMany("Orders")
                        .HasForeignKey("StoreId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ProductLine");

                    b.Navigation("Store");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Orders.OrderLineEntity", b =>
                {
                    // A business case that order lines reference cannot be deleted in the
                    // database.
                    b.HasOne("DalleRio.Web.Persistence.Entities.Orders.TSE.BusinessCaseEntity", "BusinessCase")
                        .WithMany()
                        .HasForeignKey("BusinessCaseId")
                        .OnDelete(DeleteBehavior.NoAction);

                    // Deleting an order deletes its lines.
                    b.HasOne("DalleRio.Web.Persistence.Entities.Orders.OrderEntity", "Order")
                        .WithMany("OrderLines")
                        .HasForeignKey("OrderId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // A parent line with child lines cannot be deleted on its own while the
                    // children still point at it.
                    b.HasOne("DalleRio.Web.Persistence.Entities.Orders.OrderLineEntity", "Parent")
                        .WithMany("Children")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.NoAction);

                    b.HasOne("DalleRio.Web.Persistence.Entities.Stores.StoreEntity", "Store")
                        .WithMany()
                        .HasForeignKey("StoreId")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired();

                    b.Navigation("BusinessCase");

                    b.Navigation("Order");

                    b.Navigation("Parent");

                    b.Navigation("Store");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Orders.OrderLoggingEntity", b =>
                {
                    // Deleting an order deletes its log rows.
                    b.HasOne("DalleRio.Web.Persistence.Entities.Orders.OrderEntity", "Order")
                        .WithMany("Logs")
                        .HasForeignKey("OrderId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Order");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Orders.OrderPaymentEntity", b =>
                {
                    // A business case that payments reference cannot be deleted in the database.
                    b.HasOne("DalleRio.Web.Persistence.Entities.Orders.TSE.BusinessCaseEntity", "BusinessCase")
                        .WithMany()
                        .HasForeignKey("BusinessCaseId")
                        .OnDelete(DeleteBehavior.NoAction);

                    // Deleting an order deletes its payments.
                    b.HasOne("DalleRio.Web.Persistence.Entities.Orders.OrderEntity", "Order")
                        .WithMany("Payments")
                        .HasForeignKey("OrderId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // The self-link is named ParentPayment, and its inverse is the Children
                    // collection. A payment with child payments cannot be deleted on its own.
                    b.HasOne("DalleRio.Web.Persistence.Entities.Orders.OrderPaymentEntity", "ParentPayment")
                        .WithMany("Children")
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.NoAction);

                    b.HasOne("DalleRio.Web.Persistence.Entities.Stores.StoreEntity", "Store")
                        .WithMany()
                        .HasForeignKey("StoreId")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired();

                    b.Navigation("BusinessCase");

                    b.Navigation("Order");

                    b.Navigation("ParentPayment");

                    b.Navigation("Store");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Orders.Restaurant.OrderRestaurantEntity", b =>
                {
                    // Deleting an order deletes its restaurant rows, and the store link below is
                    // NoAction.
                    b.HasOne("DalleRio.Web.Persistence.Entities.Orders.OrderEntity", "Order")
                        .WithMany("Restaurants")
                        .HasForeignKey("OrderId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("DalleRio.Web.Persistence.Entities.Stores.StoreEntity", "Store")
                        .WithMany("Restaurants")
                        .HasForeignKey("StoreId")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired();

                    b.Navigation("Order");

                    b.Navigation("Store");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Orders.Restaurant.RestaurantOrderLineEntity", b =>
                {
                    // A business case that restaurant lines reference cannot be deleted in the
                    // database.
                    b.HasOne("DalleRio.Web.Persistence.Entities.Orders.TSE.BusinessCaseEntity", "BusinessCase")
                        .WithMany()
                        .HasForeignKey("BusinessCaseId")
                        .OnDelete(DeleteBehavior.NoAction);

                    // Deleting an order deletes its restaurant lines.
                    b.HasOne("DalleRio.Web.Persistence.Entities.Orders.OrderEntity", "Order")
                        .WithMany("RestaurantOrderLines")
                        .HasForeignKey("OrderId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // The optional Restaurant link is NoAction, so a restaurant row with lines
                    // cannot be deleted on its own.
                    b.HasOne("DalleRio.Web.Persistence.Entities.Orders.Restaurant.OrderRestaurantEntity", "Restaurant")
                        .WithMany("RestaurantOrderLines")
                        .HasForeignKey("OrderRestaurantId")
                        .OnDelete(DeleteBehavior.NoAction);

                    b.Navigation("BusinessCase");

                    b.Navigation("Order");

                    b.Navigation("Restaurant");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Orders.Restaurant.RestaurantTableAssigmentEntity", b =>
                {
                    // The direct Order link is NoAction, so assignments go away when an order is
                    // deleted only through the path below: Order cascades to its restaurant rows,
                    // which cascade to their assignments.
                    b.HasOne("DalleRio.Web.Persistence.Entities.Orders.OrderEntity", "Order")
                        .WithMany("RestaurantTableAssigments")
                        .HasForeignKey("OrderId")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired();

                    // The principal is OrderRestaurantEntity, keyed through the RestaurantId
                    // column. Deleting a restaurant row of an order deletes its table assignments.
                    b.HasOne("DalleRio.Web.Persistence.Entities.Orders.Restaurant.OrderRestaurantEntity", "Restaurant")
                        .WithMany("RestaurantTableAssigments")
                        .HasForeignKey("RestaurantId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Order");

                    b.Navigation("Restaurant");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Orders.TSE.BusinessCaseEntity", b =>
                {
                    // None of the three optional links gives a delete rule. An order, line or
                    // payment that a business case still references cannot be deleted in the
                    // database, while EF clears the foreign key on tracked business cases.
                    b.HasOne("DalleRio.Web.Persistence.Entities.Orders.OrderEntity", "Order")
                        .WithMany("BusinessCases")
                        .HasForeignKey("OrderId");

                    b.HasOne("DalleRio.Web.Persistence.Entities.Orders.OrderLineEntity", "OrderLine")
                        .WithMany()
                        .HasForeignKey("OrderLineId");

                    b.HasOne("DalleRio.Web.Persistence.Entities.Orders.OrderPaymentEntity", "Payment")
                        .WithMany()
                        .HasForeignKey("PaymentId");

                    b.Navigation("Order");

                    b.Navigation("OrderLine");

                    b.Navigation("Payment");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.PhoneCallEntity", b =>
                {
                    // Deleting a store deletes its phone calls.
                    b.HasOne("DalleRio.Web.Persistence.Entities.Stores.StoreEntity", "Store")
                        .WithMany()
                        .HasForeignKey("StoreId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Store");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Settings.ProfileSettingEntity", b =>
                {
                    // Deleting a profile deletes its settings.
                    b.HasOne("DalleRio.Web.Persistence.Entities.Stores.ProfileEntity", "Profile")
                        .WithMany("Settings")
                        .HasForeignKey("ProfileId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Profile");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Settings.StoreProductLineSettingEntity", b =>
                {
                    // Deleting a product line deletes its settings.
                    b.HasOne("DalleRio.Web.Persistence.Entities.Stores.ProductLineEntity", "ProductLine")
                        .WithMany()
                        .HasForeignKey("ProductLineId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("ProductLine");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Settings.StoreSettingEntity", b =>
                {
                    // Deleting a store deletes its settings.
                    b.HasOne("DalleRio.Web.Persistence.Entities.Stores.StoreEntity", "Store")
                        .WithMany("Settings")
                        .HasForeignKey("StoreId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Store");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.ShiftEntity", b =>
                {
                    // An employee with shifts cannot be deleted in the database.
                    b.HasOne("DalleRio.Web.Persistence.Entities.EmployeeEntity", "Employee")
                        .WithMany("Shifts")
                        .HasForeignKey("EmployeeId")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired();

                    // A shift referenced as a parent cannot be deleted while child shifts point at
                    // it.
                    b.HasOne("DalleRio.Web.Persistence.Entities.ShiftEntity", "Parent")
                        .WithMany()
                        .HasForeignKey("ParentId")
                        .OnDelete(DeleteBehavior.NoAction);

                    // Deleting a store deletes its shifts, which cascades to their shift logs.
                    b.HasOne("DalleRio.Web.Persistence.Entities.Stores.StoreEntity", "Store")
                        .WithMany()
                        .HasForeignKey("StoreId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // The optional vehicle link has no delete rule, so a vehicle used by shifts
                    // cannot be deleted in the database.
                    b.HasOne("DalleRio.Web.Persistence.Entities.VehicleEntity", "Vehicle")
                        .WithMany()
                        .HasForeignKey("VehicleId");

                    b.Navigation("Employee");

                    b.Navigation("Parent");

                    b.Navigation("Store");

                    b.Navigation("Vehicle");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.ShiftLogEntity", b =>
                {
                    // Deleting a shift deletes its log lines.
                    b.HasOne("DalleRio.Web.Persistence.Entities.ShiftEntity", "Shift")
                        .WithMany("ShiftLogs")
                        .HasForeignKey("ShiftId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Shift");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Stores.AlternativeTimeBlocks.AlternativeTimeBlockEntity", b =>
                {
                    // Deleting a store deletes its alternative time blocks, and the connection
                    // info below follows the same cascade rule.
                    b.HasOne("DalleRio.Web.Persistence.Entities.Stores.StoreEntity", "Store")
                        .WithMany()
                        .HasForeignKey("StoreId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Store");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Stores.ConnectionInfoEntity", b =>
                {
                    b.HasOne("DalleRio.Web.Persistence.Entities.Stores.StoreEntity", "Store")
                        .WithMany()
                        .HasForeignKey("StoreId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Store");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Stores.DayClosureCashStatementEntity", b =>
                {
                    // Cash statements and day closures keep NoAction to Stores, so a store that
                    // still has them cannot be deleted.
                    b.HasOne("DalleRio.Web.Persistence.Entities.Stores.StoreEntity", "Store")
                        .WithMany()
                        .HasForeignKey("StoreId")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired();

                    b.Navigation("Store");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Stores.DayClosureEntity", b =>
                {
                    b.HasOne("DalleRio.Web.Persistence.Entities.Stores.StoreEntity", "Store")
                        .WithMany()
                        .HasForeignKey("StoreId")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired();

                    b.Navigation("Store");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Stores.DeliveryBlockEntity", b =>
                {
                    // Deleting a store deletes its delivery blocks, and each block's delete
                    // cascades to its ranges.
                    b.HasOne("DalleRio.Web.Persistence.Entities.Stores.StoreEntity", "Store")
                        .WithMany()
                        .HasForeignKey("StoreId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Store");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Stores.DeliveryBlockRangeEntity", b =>
                {
                    // Ranges go with their delivery block. The store link is NoAction, so their
                    // removal on store delete comes through the blocks.
                    b.HasOne("DalleRio.Web.Persistence.Entities.Stores.DeliveryBlockEntity", "DeliveryBlock")
                        .WithMany("DeliveryBlockRanges")
                        .HasForeignKey("DeliveryBlockId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("DalleRio.Web.Persistence.Entities.Stores.StoreEntity", "Store")
                        .WithMany()
                        .HasForeignKey("StoreId")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired();

                    b.Navigation("DeliveryBlock");

                    b.Navigation("Store");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Stores.Filters.StoreFilterEntity", b =>
                {
                    // Deleting a store deletes its saved filters.
                    b.HasOne("DalleRio.Web.Persistence.Entities.Stores.StoreEntity", "Store")
                        .WithMany()
                        .HasForeignKey("StoreId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Store");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Stores.GiftCards.GiftCardStoreEntity", b =>
                {
                    // Deleting a gift card deletes its store links, which the card exposes as
                    // ExcludedStores.
                    b.HasOne("DalleRio.Web.Persistence.Entities.Stores.GiftCards.GiftCardEntity", "GiftCard")
                        .WithMany("ExcludedStores")
                        .HasForeignKey("GiftCardId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // Deleting a store also deletes its gift card links.
                    b.HasOne("DalleRio.Web.Persistence.Entities.Stores.StoreEntity", "Store")
                        .WithMany()
                        .HasForeignKey("StoreId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("GiftCard");

                    b.Navigation("Store");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Stores.GiftCards.GiftCardTransactionEntity", b =>
                {
                    // Deleting a gift card deletes its transactions.
                    b.HasOne("DalleRio.Web.Persistence.Entities.Stores.GiftCards.GiftCardEntity", "GiftCard")
                        .WithMany("Transactions")
                        .HasForeignKey("GiftCardId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    // The optional Order link has no delete rule, so an order referenced by gift
                    // card transactions cannot be deleted in the database.
                    b.HasOne("DalleRio.Web.Persistence.Entities.Orders.OrderEntity", "Order")
                        .WithMany()
                        .HasForeignKey("OrderId");

                    b.HasOne("DalleRio.Web.Persistence.Entities.Stores.StoreEntity", "Store")
                        .WithMany()
                        .HasForeignKey("StoreId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("GiftCard");

                    b.Navigation("Order");

                    b.Navigation("Store");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Stores.HandleTimeEntity", b =>
                {
                    // Deleting a store deletes its handle-time changes, holidays and KPI rows,
                    // through this cascade and the two below.
                    b.HasOne("DalleRio.Web.Persistence.Entities.Stores.StoreEntity", "Store")
                        .WithMany()
                        .HasForeignKey("StoreId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Store");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Stores.Holidays.HolidayEntity", b =>
                {
                    b.HasOne("DalleRio.Web.Persistence.Entities.Stores.StoreEntity", "Store")
                        .WithMany()
                        .HasForeignKey("StoreId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Store");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Stores.KpiEntity", b =>
                {
                    b.HasOne("DalleRio.Web.Persistence.Entities.Stores.StoreEntity", "Store")
                        .WithMany()
                        .HasForeignKey("StoreId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Store");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Stores.OperationModeChangeLogEntity", b =>
                {
                    // The change log keeps NoAction, so a store with change log rows cannot be
                    // deleted; its operation-state history below cascades instead.
                    b.HasOne("DalleRio.Web.Persistence.Entities.Stores.StoreEntity", "Store")
                        .WithMany()
                        .HasForeignKey("StoreId")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired();

                    b.Navigation("Store");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Stores.OperationStateHistoryEntity", b =>
                {
                    b.HasOne("DalleRio.Web.Persistence.Entities.Stores.StoreEntity", "Store")
                        .WithMany()
                        .HasForeignKey("StoreId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Store");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Stores.PrinterEntity", b =>
                {
                    // Deleting a store deletes its printers.
                    b.HasOne("DalleRio.Web.Persistence.Entities.Stores.StoreEntity", "Store")
                        .WithMany("Printers")
                        .HasForeignKey("StoreId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Store");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Stores.ProductLineEntity", b =>
                {
                    // Restrict refuses to delete a menu that a product line uses. Its metadata and
                    // versions would otherwise cascade away with it.
                    b.HasOne("DalleRio.Web.Persistence.Entities.Menus.MenuEntity", "MenuEntity")
                        .WithMany()
                        .HasForeignKey("MenuId")
                        .OnDelete(DeleteBehavior.Restrict)
                        .IsRequired();

                    // Deleting a store deletes its product lines, and with them their settings.
                    b.HasOne("DalleRio.Web.Persistence.Entities.Stores.StoreEntity", "Store")
                        .WithMany("ProductLines")
                        .HasForeignKey("StoreId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("MenuEntity");

                    b.Navigation("Store");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Stores.Restaurants.RestaurantEntity", b =>
                {
                    // A store with restaurants cannot be deleted in the database.
                    b.HasOne("DalleRio.Web.Persistence.Entities.Stores.StoreEntity", "Store")
                        .WithMany()
                        .HasForeignKey("StoreId")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired();

                    b.Navigation("Store");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Stores.Restaurants.RestaurantTableStatusEntity", b =>
                {
                    // A restaurant with table status rows cannot be deleted in the database.
                    b.HasOne("DalleRio.Web.Persistence.Entities.Stores.Restaurants.RestaurantEntity", "Restaurant")
                        .WithMany()
                        .HasForeignKey("RestaurantId")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired();

                    b.Navigation("Restaurant");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Stores.StoreEmployeeEntity", b =>
                {
                    // Deleting either an employee or a store deletes their link rows.
                    b.HasOne("DalleRio.Web.Persistence.Entities.EmployeeEntity", "Employee")
                        .WithMany("StoreEmployees")
                        .HasForeignKey("EmployeeId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.HasOne("DalleRio.Web.Persistence.Entities.Stores.StoreEntity", "Store")
                        .WithMany("StoreEmployees")
                        .HasForeignKey("StoreId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Employee");

                    b.Navigation("Store");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Stores.StoreEntity", b =>
                {
                    // Location is an owned type stored in the Stores table itself. Its columns
                    // live beside the store's own columns and are read and written with the store
                    // row.
                    b.OwnsOne("DalleRio.Application.Persistence.Common.Location", "Location", b1 =>
                        {
                            // The owned type's key StoreEntityId shares the value of the store's
                            // Id, so there is no separate location identity.
                            b1.Property<Guid>("StoreEntityId")
                                .HasColumnType("uniqueidentifier");

                            b1.Property<string>("City")
                                .HasMaxLength(200)
                                .HasColumnType("nvarchar(200)");

                            b1.Property<string>("Country")
                                .HasMaxLength(200)
                                .HasColumnType("nvarchar(200)");

                            b1.Property<string>("FlatNumber")
                                .HasMaxLength(50)
                                .HasColumnType("nvarchar(50)");

                            // Lat and Long are nullable decimal(20,16), so a store can have an
                            // address without coordinates.
                            b1.Property<decimal?>("Lat")
                                .HasPrecision(20, 16)
                                .HasColumnType("decimal(20,16)");

                            b1.Property<decimal?>("Long")
                                .HasPrecision(20, 16)
                                .HasColumnType("decimal(20,16)");

                            b1.Property<string>("Street")
                                .HasMaxLength(200)
                                .HasColumnType("nvarchar(200)");

                            b1.Property<string>("ZipCode")
                                .HasMaxLength(20)
                                .HasColumnType("nvarchar(20)");

                            b1.HasKey("StoreEntityId");

                            // Naming Stores here puts the owned columns into the same table as
                            // their owner.
                            b1.ToTable("Stores");

                            // The owner link uses StoreEntityId as foreign key to the store, so
                            // the location has no life apart from its store.
                            b1.WithOwner()
                                .HasForeignKey("StoreEntityId");
                        });

                    b.Navigation("Location");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Stores.StoreOrderDisplayTicketNumberEntity", b =>
                {
                    // Deleting a store deletes its display ticket counter row.
                    b.HasOne("DalleRio.Web.Persistence.Entities.Stores.StoreEntity", "Store")
                        .WithMany()
                        .HasForeignKey("StoreId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Store");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Stores.TimeBlockEntity", b =>
                {
                    // A store with time blocks cannot be deleted in the database. The shift
                    // windows below follow their time block by cascade instead.
                    b.HasOne("DalleRio.Web.Persistence.Entities.Stores.StoreEntity", "Store")
                        .WithMany()
                        .HasForeignKey("StoreId")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired();

                    b.Navigation("Store");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Stores.TimeShiftBlockEntity", b =>
                {
                    b.HasOne("DalleRio.Web.Persistence.Entities.Stores.StoreEntity", "Store")
                        .WithMany()
                        .HasForeignKey("StoreId")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired();

                    // Deleting a time block deletes its shift windows.
                    b.HasOne("DalleRio.Web.Persistence.Entities.Stores.TimeBlockEntity", "TimeBlock")
                        .WithMany("TimeShiftBlocks")
                        .HasForeignKey("TimeBlockId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Store");

                    b.Navigation("TimeBlock");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.TripEntity", b =>
                {
                    // An employee with trips cannot be deleted in the database.
                    b.HasOne("DalleRio.Web.Persistence.Entities.EmployeeEntity", "Employee")
                        .WithMany("Trips")
                        .HasForeignKey("EmployeeId")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired();

                    b.Navigation("Employee");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.VehicleEntity", b =>
                {
                    b.HasOne("DalleRio.Web.Persistence.Entities.Stores.StoreEntity", "Store")
                        .WithMany()
                        .HasForeignKey("StoreId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Store");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.WalletLedgerEntity", b =>
                {
                    // An employee or shift that wallet entries reference cannot be deleted.
                    // Deleting the store removes the entries by cascade.
                    b.HasOne("DalleRio.Web.Persistence.Entities.EmployeeEntity", "Employee")
                        .WithMany("WalletLedgers")
                        .HasForeignKey("EmployeeId")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired();

                    b.HasOne("DalleRio.Web.Persistence.Entities.ShiftEntity", "Shift")
                        .WithMany("WalletLedgers")
                        .HasForeignKey("ShiftId")
                        .OnDelete(DeleteBehavior.NoAction)
                        .IsRequired();

                    b.HasOne("DalleRio.Web.Persistence.Entities.Stores.StoreEntity", "Store")
                        .WithMany()
                        .HasForeignKey("StoreId")
                        .OnDelete(DeleteBehavior.Cascade)
                        .IsRequired();

                    b.Navigation("Employee");

                    b.Navigation("Shift");

                    b.Navigation("Store");
                });

            // Last pass: each block names the collection navigations on principal entities that
            // the relationships above point back to. They add no columns.
            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Campaigns.CampaignMassMailEntity", b =>
                {
                    b.Navigation("Recipients");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Coupons.CouponEntity", b =>
                {
                    // A coupon's Transactions collection is the inverse of the Coupon link.
                    b.Navigation("Transactions");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.EmployeeEntity", b =>
                {
                    // These collections list an employee's notifications, shifts, store links,
                    // trips and wallet entries.
                    b.Navigation("Notifications");

                    b.Navigation("Shifts");

                    b.Navigation("StoreEmployees");

                    b.Navigation("Trips");

                    b.Navigation("WalletLedgers");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Loyalty.LoyaltyCustomerEntity", b =>
                {
                    // A loyalty customer's ledger entries and reservations.
                    b.Navigation("LoyaltyLedgers");

                    b.Navigation("LoyaltyPointsReservations");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Loyalty.LoyaltyLedgerEntity", b =>
                {
                    // On a ledger entry, LoyaltyLedgers holds its child entries through ParentId,
                    // and LoyaltyPointsReservations holds the reservations against it.
                    b.Navigation("LoyaltyLedgers");

                    b.Navigation("LoyaltyPointsReservations");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Menus.MenuEntity", b =>
                {
                    // The Metadata collection holds the rows MenuMetadataManager reads and writes;
                    // Versions holds the saved versions.
                    b.Navigation("Metadata");

                    b.Navigation("Versions");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Notifications.NotificationMessageEntity", b =>
                {
                    // A message's Notifications are the per-employee rows that point to it.
                    b.Navigation("Notifications");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Orders.CustomerEntity", b =>
                {
                    // A customer's external orders and internal remarks.
                    b.Navigation("ExternalOrders");

                    b.Navigation("InternalRemarks");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Orders.ExternalOrderEntity", b =>
                {
                    // Routes of an external row, keyed through the route's OrderId column.
                    b.Navigation("Routes");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Orders.OrderEntity", b =>
                {
                    // These collections list everything that points at an order, many of them
                    // removed with it by cascade.
                    b.Navigation("BusinessCases");

                    b.Navigation("Discounts");

                    b.Navigation("Logs");

                    b.Navigation("LoyaltyLedgers");

                    b.Navigation("Metadata");

                    b.Navigation("OrderLines");

                    b.Navigation("Payments");

                    b.Navigation("RestaurantOrderLines");

                    b.Navigation("RestaurantTableAssigments");

                    b.Navigation("Restaurants");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Orders.OrderLineEntity", b =>
                {
                    // Children of an order line are the lines whose ParentId points at it.
                    b.Navigation("Children");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Orders.OrderPaymentEntity", b =>
                {
                    // Children of a payment are the payments whose ParentId points at it.
                    b.Navigation("Children");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Orders.Restaurant.OrderRestaurantEntity", b =>
                {
                    // Lines and table assignments of a restaurant row of an order.
                    b.Navigation("RestaurantOrderLines");

                    b.Navigation("RestaurantTableAssigments");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.ShiftEntity", b =>
                {
                    // Log lines and wallet entries of a shift.
                    b.Navigation("ShiftLogs");

                    b.Navigation("WalletLedgers");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Stores.DeliveryBlockEntity", b =>
                {
                    // Ranges of a delivery block.
                    b.Navigation("DeliveryBlockRanges");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Stores.GiftCards.GiftCardEntity", b =>
                {
                    // A gift card's ExcludedStores links and transactions.
                    b.Navigation("ExcludedStores");

                    b.Navigation("Transactions");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Stores.ProfileEntity", b =>
                {
                    // Settings of a profile.
                    b.Navigation("Settings");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Stores.StoreEntity", b =>
                {
                    // Collections hanging off a store. Only some of its dependents are listed,
                    // since many links above use WithMany() with no inverse collection.
                    b.Navigation("Customers");

                    b.Navigation("LoyaltyLedgers");

                    b.Navigation("LoyaltyPointsReservations");

                    b.Navigation("Orders");

                    b.Navigation("Printers");

                    b.Navigation("ProductLines");

                    b.Navigation("Restaurants");

                    b.Navigation("Settings");

                    b.Navigation("StoreEmployees");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.Stores.TimeBlockEntity", b =>
                {
                    // Shift windows of a time block.
                    b.Navigation("TimeShiftBlocks");
                });

            modelBuilder.Entity("DalleRio.Web.Persistence.Entities.TripEntity", b =>
                {
                    // External orders assigned to a trip.
                    b.Navigation("ExternalOrders");
                });
#pragma warning restore 612, 618
        }
    }
}
