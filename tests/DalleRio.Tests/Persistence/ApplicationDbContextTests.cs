/*
 * Tests of the persistence layer, resolved from a service provider registered the way
 * CreateServices does it, so the context, the mapper and the [Binding] registrations meet as they
 * would in a host. Most tests use a fresh in-memory database for each provider. One test uses the
 * SQL Server provider only to inspect the model and to generate the migrations script. The tests
 * cover SaveChangesAsync running save handlers and audit rules, the menu metadata and menu version
 * managers, and AutoMapper mappings from entities to view models. One of those mappings reads a
 * saved menu through the scoped context.
 */
using AutoMapper;
using DalleRio.Application.Identity;
using DalleRio.Application.Localization;
using DalleRio.Application.Menu;
using DalleRio.Application.Menu.Composition;
using DalleRio.Application.Persistence;
using DalleRio.Application.Persistence.Common;
using DalleRio.Application.Persistence.Auditing;
using DalleRio.Web.Domain.Models.Resources.Loyalty;
using DalleRio.Web.Domain.Models.Resources.Menu;
using DalleRio.Web.Domain.Models.Views;
using DalleRio.Web.Persistence;
using DalleRio.Web.Persistence.Entities.Loyalty;
using DalleRio.Web.Persistence.Entities.Menus;
using DalleRio.Web.Persistence.Entities.Orders;
using DalleRio.Web.Persistence.Entities.Stores;
using DalleRio.Web.Persistence.Managers;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.Extensions.DependencyInjection;

namespace DalleRio.Tests.Persistence;

public class ApplicationDbContextTests
{
    /// <summary>
    /// Registers the data layer as a host does: the context, its options and every [Binding] of
    /// the part (audit service, audit rules, save handlers, managers) and of the core (cache).
    /// </summary>
    private static ServiceProvider CreateServices(Action<DbContextOptionsBuilder> configure)
    {
        var services = new ServiceCollection();
        services.AddDbContext<ApplicationDbContext>(configure);
        services.AddSingleton(new DatabaseOptions());
        // The interface resolves to the same scoped context instance, so code using either one
        // shares a single change tracker within a scope.
        services.AddScoped<IApplicationDbContext>(provider => provider.GetRequiredService<ApplicationDbContext>());
        // Its principal is null, which stands for a run with no signed-in user.
        services.AddSingleton<ICurrentClaimsPrincipal, NoClaimsPrincipal>();
        // The mapping profile is built from the persistence assembly once per provider and is
        // shared by every scope.
        var mapping = new MapperConfiguration(c => c.AddProfile(new DalleRio.Application.Mapping.MappingProfile(typeof(ApplicationDbContext).Assembly)));
        // The Mapper creates resolvers and converters through ActivatorUtilities on the scope's
        // provider, so one that needs the scoped context gets this scope's instance. The
        // sales-area mapping test depends on that.
        services.AddScoped<IMapper>(provider => new Mapper(mapping, type => ActivatorUtilities.GetServiceOrCreateInstance(provider, type)));
        // Adds the [Binding] registrations of both assemblies. Without this, the managers, save
        // handlers and audit rules used below aren't registered.
        services.AddBindings(typeof(ApplicationDbContext).Assembly, typeof(DalleRio.Application.Caching.ICache).Assembly);
        return services.BuildServiceProvider();
    }

    /// <summary>
    /// A new database name on each call keeps each test's data apart from the others.
    /// </summary>
    private static ServiceProvider CreateInMemoryServices()
        => CreateServices(o => o.UseInMemoryDatabase(Guid.NewGuid().ToString()));

    [Fact]
    public void Model_builds_on_sql_server_and_the_migrations_script_it()
    {
        // UseNetTopologySuite lets spatial properties map to SQL Server's geography type, which
        // the column-type assertion below checks.
        using var services = CreateServices(o => o.UseSqlServer("Server=localhost;Database=DalleRio", x => x.UseNetTopologySuite()));
        using var scope = services.CreateScope();
        var dbContext = scope.ServiceProvider.GetRequiredService<ApplicationDbContext>();

        // The design-time model is read so that relational metadata, such as column types, can be
        // inspected.
        var model = dbContext.GetService<IDesignTimeModel>().Model;
        var deliveryBlock = model.FindEntityType(typeof(DeliveryBlockEntity))!;
        Assert.Equal("geography", deliveryBlock.FindProperty(nameof(DeliveryBlockEntity.DeliveryPolygonArea))!.GetColumnType());

        // FixSalesChannels and UpdateOrderLineTypeValues move data through the context while they
        // run, so the script is made on both sides of them.
        var migrator = dbContext.GetService<IMigrator>();
        // GenerateScript treats fromMigration as already applied, so each range starts just after
        // it. The three scripts cover everything up to init-Kitchen-Sequence, then from after
        // FixSalesChannels through UpdateOrderLineType, then everything after
        // UpdateOrderLineTypeValues. What is left out is everything after init-Kitchen-Sequence
        // through FixSalesChannels, and everything after UpdateOrderLineType through
        // UpdateOrderLineTypeValues.
        var script = migrator.GenerateScript(toMigration: "20230927091306__init-Kitchen-Sequence")
                     + migrator.GenerateScript(fromMigration: "20231025154514_FixSalesChannels", toMigration: "20240514144842_UpdateOrderLineType")
                     + migrator.GenerateScript(fromMigration: "20240514145133_UpdateOrderLineTypeValues");

        // Spot checks across the joined script: a table, the spatial column, and a later
        // migration's history entry.
        Assert.Contains("CREATE TABLE [Order.Security.TSE.BusinessCases]", script);
        Assert.Contains("ADD [DeliveryPolygonArea] geography NULL", script);
        Assert.Contains("20240805090328_AddStoreIdPromisedAtIndex", script);
        // Table names come from the model, so this check follows any table-name configuration on
        // these entities.
        foreach (var entity in new[] { typeof(MenuVersionEntity), typeof(LoyaltyCustomerEntity), typeof(LoyaltyLedgerEntity) })
        {
            Assert.Contains($"CREATE TABLE [{model.FindEntityType(entity)!.GetTableName()}]", script);
        }
        // A menu version's collections stand in its description's JSON, not in tables of their own.
        Assert.Null(model.FindEntityType(typeof(Collection)));
    }

    [Fact]
    public async Task SaveChangesAsync_runs_the_save_handlers_and_the_audit_rules()
    {
        using var services = CreateInMemoryServices();
        using var scope = services.CreateScope();
        var dbContext = scope.ServiceProvider.GetRequiredService<ApplicationDbContext>();
        var customer = new CustomerEntity { Id = Guid.NewGuid(), StoreId = Guid.NewGuid(), Name = "Jan", PhoneNumber = "0612345678", EmailAddress = "jan@example.com" };
        // The ledger entry is an AdministrativeAccretion in Acknowledged state, and the audit
        // asserted below is the ManualLoyaltyPoint audit written for it.
        var ledger = new LoyaltyLedgerEntity { Id = Guid.NewGuid(), StoreId = Guid.NewGuid(), LoyaltyCustomerId = Guid.NewGuid(), Type = LoyaltyLedgerTypes.AdministrativeAccretion, Status = LoyaltyLedgerStates.Acknowledged, Points = 10, CreatedAt = DateTime.UtcNow };
        dbContext.Customers.Add(customer);
        dbContext.LoyaltyLedgers.Add(ledger);

        await dbContext.SaveChangesAsync();

        // A save handler sets Hash during the save, and recomputing the hash from the saved values
        // must give the same result.
        Assert.Equal(customer.CalculateHash(), customer.Hash);
        // There must be exactly one such audit, pointing at the ledger entry and scoped to that
        // entry's store.
        var audit = Assert.Single(dbContext.Audits.Where(i => i.AuditType == AuditType.ManualLoyaltyPoint));
        Assert.Equal(ledger.Id, audit.ResourceId);
        Assert.Equal(ledger.StoreId, audit.ScopeId);
    }

    [Fact]
    public async Task MenuMetadataManager_stores_the_apicbase_details_of_a_menu()
    {
        using var services = CreateInMemoryServices();
        using var scope = services.CreateScope();
        var manager = scope.ServiceProvider.GetRequiredService<IMenuMetadataManager>();
        var menuId = Guid.NewGuid();

        // The metadata is read back below as the typed menu metadata value, with one details entry
        // carrying the menu id and recipe ids passed here.
        await manager.CreateMenuApicbaseMetadataAsync(menuId, "apicbase-menu", new List<string> { "recipe-1" });

        var metadata = Assert.Single(scope.ServiceProvider.GetRequiredService<ApplicationDbContext>().MenuMetadata);
        Assert.Equal(menuId, metadata.MenuId);
        var details = Assert.Single(metadata.GetValue<MenuApicbaseMetadata>().ApicbaseDetails);
        Assert.Equal("apicbase-menu", details.ApicbaseMenuId);
        Assert.Equal(new[] { "recipe-1" }, details.RecipeIds);
    }

    [Fact]
    public async Task MenuMetadataManager_keeps_one_apicbase_row_when_a_menu_gets_more_details()
    {
        using var services = CreateInMemoryServices();
        using var scope = services.CreateScope();
        var manager = scope.ServiceProvider.GetRequiredService<IMenuMetadataManager>();
        var menuId = Guid.NewGuid();

        await manager.CreateMenuApicbaseMetadataAsync(menuId, "apicbase-menu", new List<string> { "recipe-1" });
        // A second call for the same menu must keep a single row, so Single fails if the call adds
        // another one.
        await manager.CreateMenuApicbaseMetadataAsync(menuId, "apicbase-menu-2", new List<string> { "recipe-2" });

        var metadata = Assert.Single(scope.ServiceProvider.GetRequiredService<ApplicationDbContext>().MenuMetadata);
        Assert.Equal(menuId, metadata.MenuId);
    }

    [Fact]
    public async Task MenuVersionManager_reads_a_version_layered_over_its_base_menu()
    {
        using var services = CreateInMemoryServices();
        using var scope = services.CreateScope();
        var dbContext = scope.ServiceProvider.GetRequiredService<ApplicationDbContext>();
        var baseMenu = new MenuEntity { Id = Guid.NewGuid(), LatestVersionId = Guid.NewGuid(), Name = "Base", Description = "Base" };
        var menu = new MenuEntity { Id = Guid.NewGuid(), BaseMenuId = baseMenu.Id, LatestVersionId = Guid.NewGuid(), Name = "Store", Description = "Store" };
        dbContext.Menus.AddRange(baseMenu, menu);
        // The base version sets the language to nl and the flag to true. The store version sets
        // only the flag, to false, and points at the base version.
        dbContext.MenuVersions.AddRange(
            new MenuVersionEntity { Id = baseMenu.LatestVersionId, MenuId = baseMenu.Id, Description = "1", MenuDescription = new MenuDescription(), MenuMasterData = new MenuMasterData { DefaultLanguage = SupportedLanguages.nl, EnableQuickProductCode = true } },
            new MenuVersionEntity { Id = menu.LatestVersionId, MenuId = menu.Id, BaseMenuVersionId = baseMenu.LatestVersionId, Description = "1", MenuDescription = new MenuDescription(), MenuMasterData = new MenuMasterData { EnableQuickProductCode = false } });
        await dbContext.SaveChangesAsync();

        var version = await scope.ServiceProvider.GetRequiredService<IMenuVersionManager>().GetLatestMenuVersionAsync(menu.Id, CancellationToken.None);

        // The expected values are nl, as set on the base version, and false, where the store
        // version's setting stands over the base's true.
        Assert.Equal(SupportedLanguages.nl, version.MenuMasterData.DefaultLanguage);
        Assert.False(version.MenuMasterData.EnableQuickProductCode);
    }

    [Fact]
    public async Task Kitchen_order_list_names_the_sales_area_from_the_published_menu()
    {
        using var services = CreateInMemoryServices();
        using var scope = services.CreateScope();
        var dbContext = scope.ServiceProvider.GetRequiredService<ApplicationDbContext>();
        var menu = new MenuEntity { Id = Guid.NewGuid(), LatestVersionId = Guid.NewGuid(), Name = "Menu", Description = "Menu" };
        var terrace = new SalesArea { Id = Guid.NewGuid(), Name = new TranslatableText { [SupportedLanguages.nl] = "Terras" } };
        dbContext.Menus.Add(menu);
        // The sales area exists only inside the version's master data, with its name given in nl,
        // the menu's default language.
        dbContext.MenuVersions.Add(new MenuVersionEntity { Id = menu.LatestVersionId, MenuId = menu.Id, Description = "1", MenuDescription = new MenuDescription(), MenuMasterData = new MenuMasterData { DefaultLanguage = SupportedLanguages.nl, SalesArea = new SalesAreaMasterData { SalesAreas = new List<SalesArea> { terrace } } } });
        await dbContext.SaveChangesAsync();
        // The order is never saved. It links to the menu only through ProductLine.MenuId and to
        // the area through SalesAreaId, and the name Terras is held only in the saved menu
        // version.
        var order = new ExternalOrderEntity { Customer = new CustomerEntity { Name = "Jan" }, Order = new OrderEntity { SalesAreaId = terrace.Id, ProductLine = new ProductLineEntity { MenuId = menu.Id }, OrderLines = new List<OrderLineEntity>() } };

        var view = scope.ServiceProvider.GetRequiredService<IMapper>().Map<KitchenOrderListViewModel>(order);

        Assert.Equal("Jan", view.CustomerName);
        Assert.Equal("Terras", view.SalesArea);
    }

    [Fact]
    public void Order_detail_carries_the_ticket_customer_and_store_location()
    {
        using var services = CreateInMemoryServices();
        using var scope = services.CreateScope();
        // Nothing is saved; the view is mapped from the entity graph as it is built here, nested
        // customer, order and store included.
        var order = new ExternalOrderEntity { Id = Guid.NewGuid(), Customer = new CustomerEntity { Name = "Jan" }, Order = new OrderEntity { DisplayTicketNumber = 12 }, Store = new StoreEntity { Location = new Location { City = "Utrecht" } } };

        var view = scope.ServiceProvider.GetRequiredService<IMapper>().Map<OrderDetailViewModel>(order);

        Assert.Equal(order.Id, view.ExternalOrderId);
        Assert.Equal(12, view.DisplayTicketNumber);
        Assert.Equal("Jan", view.Customer.Name);
        Assert.Equal("Utrecht", view.StoreLocation.City);
    }

    [Fact]
    public void A_customer_with_paid_orders_but_no_counted_orders_maps_to_the_marketing_audience()
    {
        using var services = CreateInMemoryServices();
        using var scope = services.CreateScope();
        // The customer has one order of 20 and no other order data set. The expected average of 0,
        // beside a total of 20, shows that the average isn't the total divided over this order.
        var customer = new CustomerEntity { Name = "Jan", ExternalOrders = new List<ExternalOrderEntity> { new() { Order = new OrderEntity { Amount = 20m } } } };

        var view = scope.ServiceProvider.GetRequiredService<IMapper>().Map<CustomerMarketingAudienceTargetingModel>(customer);

        Assert.Equal(20m, view.TotalOrderValue);
        Assert.Equal(0m, view.AverageOrderValue);
    }

    private class NoClaimsPrincipal : ICurrentClaimsPrincipal
    {
        /// <summary>
        /// No user is signed in during these tests.
        /// </summary>
        public ApplicationClaimsPrincipal ClaimsPrincipal => null;
    }
}
