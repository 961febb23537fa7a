/*
 * Defines the Entity Framework Core context for the application's SQL Server database, plus three
 * class-level attributes that tag types for resource messages. Each table is exposed as a DbSet,
 * and OnModelCreating builds the model from the base context, then from every configuration class
 * in this assembly, then from a generic pass. Every DateTime property goes through a converter
 * that marks values read back as UTC. SaveChangesAsync hands the base save to a change-tracker
 * extension, together with the injected service provider. The attributes only carry data, which is
 * set through their constructors.
 */
using DalleRio.Application.Persistence.Auditing;
using DalleRio.Application.Resources;
using DalleRio.Web.Domain.Models.Views.DataWarehouse;
using DalleRio.Web.Persistence.Entities;
using DalleRio.Web.Persistence.Entities.Campaigns;
using DalleRio.Web.Persistence.Entities.Loyalty;
using DalleRio.Web.Persistence.Entities.Menus;
using DalleRio.Web.Persistence.Entities.Notifications;
using DalleRio.Web.Persistence.Entities.Orders;
using DalleRio.Web.Persistence.Entities.Orders.Restaurant;
using DalleRio.Web.Persistence.Entities.Orders.TSE;
using DalleRio.Web.Persistence.Entities.Settings;
using DalleRio.Web.Persistence.Entities.Stores;
using DalleRio.Web.Persistence.Entities.Stores.AlternativeTimeBlocks;
using DalleRio.Web.Persistence.Entities.Stores.Filters;
using DalleRio.Web.Persistence.Entities.Stores.GiftCards;
using DalleRio.Web.Persistence.Entities.Stores.Holidays;
using DalleRio.Web.Persistence.Entities.Stores.Restaurants;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Internal;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Threading;
using System.Threading.Tasks;
using DalleRio.Application.Persistence;
using DalleRio.Web.Persistence.Entities.Coupons;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using PropertyValues = DalleRio.Application.Persistence.PropertyValues;

namespace DalleRio.Web.Persistence;

public class ApplicationDbContext : AuditableDbContext<ApplicationDbContext>, IApplicationDbContext
{
    /// <summary>
    /// Kept only so SaveChangesAsync can pass it to ChangeTracker.HandleSaveChanges.
    /// </summary>
    private readonly IServiceProvider _serviceProvider;
    
    /// <summary>
    /// Set once in the constructor and readable only inside this assembly.
    /// </summary>
    internal DatabaseOptions DatabaseOptions { get; }
    /// <summary>
    /// EF Core assigns a DbSet instance to each public settable DbSet property when the context is
    /// created, so the null! initialisers only satisfy nullable analysis.
    /// </summary>
    public DbSet<EmployeeEntity> Employees { get; set; } = null!;
    
    public DbSet<StoreEntity> Stores { get; set; } = null!;
    public DbSet<EboekhoudenInvoiceEntity> EboekhoudenInvoices { get; set; } = null!;

    public DbSet<MenuEntity> Menus { get; set; } = null!;
    public DbSet<MenuMetadataEntity> MenuMetadata { get; set; } = null!;
    public DbSet<MenuVersionEntity> MenuVersions { get; set; } = null!;
    
    public DbSet<OrganisationSettingEntity> OrganisationSettings { get; set; } = null!;
    public DbSet<StoreProductLineSettingEntity> ProductLineSettings { get; set; } = null!;
    public DbSet<StoreSettingEntity> StoreSettings { get; set; } = null!;
    public DbSet<ProfileSettingEntity> ProfileSettings { get; set; } = null!;
    
    public DbSet<ProductLineEntity> ProductLines { get; set; } = null!;

    public DbSet<SalesChannelEntity> SalesChannels { get; set; } = null!;
    public DbSet<CustomerEntity> Customers { get; set; } = null!;
    public DbSet<OrderDiscountEntity> OrderDiscounts { get; set; } = null!;
    public DbSet<OrderLineEntity> OrderLines { get; set; } = null!;
    public DbSet<OrderPaymentEntity> OrderPayments { get; set; } = null!;
    
    public DbSet<OrderRestaurantEntity> OrderRestaurants { get; set; } = null!;
    public DbSet<RestaurantTableAssigmentEntity> RestaurantTableAssigments { get; set; } = null!;
    public DbSet<RestaurantOrderLineEntity> RestaurantOrderLines { get; set; } = null!;
    
    public DbSet<OrderEntity> Orders { get; set; } = null!;
    public DbSet<OrderMetadataEntity> OrderMetadata { get; set; } = null!;
    public DbSet<ExternalOrderEntity> ExternalOrders { get; set; } = null!;
    
    public DbSet<PrinterEntity> Printers { get; set; } = null!;
    public DbSet<ShiftEntity> Shifts { get; set; } = null!;
    public DbSet<ShiftLogEntity> ShiftLogs { get; set; } = null!;
    public DbSet<StoreEmployeeEntity> StoreEmployees { get; set; } = null!;

    public DbSet<WalletLedgerEntity> WalletLedgers { get; set; } = null!;
    public DbSet<DeliveryBlockEntity> DeliveryBlocks { get; set; } = null!;
    public DbSet<DeliveryBlockRangeEntity> DeliveryBlockRanges { get; set; } = null!;
    public DbSet<TimeBlockEntity> TimeBlocks { get; set; } = null!;
    public DbSet<TimeShiftBlockEntity> TimeShiftBlocks { get; set; } = null!;
    public DbSet<ExternalOrderRouteEntity> ExternalOrderRoutes { get; set; } = null!;
    
    public DbSet<NotificationEntity> Notifications { get; set; } = null!;
    public DbSet<NotificationMessageEntity> NotificationMessages { get; set; } = null!;

    public DbSet<VehicleEntity> Vehicles { get; set; } = null!;

    public DbSet<OrderLoggingEntity> OrdersLogging { get; set; } = null!;

    public DbSet<PhoneCallEntity> PhoneCalls { get; set; } = null!;
    public DbSet<HandleTimeEntity> HandleTimes { get; set; } = null!;

    public DbSet<BusinessCaseEntity> BusinessCases { get; set; } = null!;
    public DbSet<ScheduledTaskEntity> ScheduledTasks { get; set; } = null!;
    public DbSet<InternalRemarkEntity> InternalRemarks { get; set; } = null!;

    public DbSet<DayClosureEntity> DayClosures { get; set; } = null!;
    public DbSet<DayClosureCashStatementEntity> DayClosuresCashStatements { get; set; } = null!;

    public DbSet<OperationModeChangeLogEntity> OperationModeChangeLogs { get; set; } = null!;
    public DbSet<OperationStateHistoryEntity> OperationStateHistory { get; set; } = null!;
    public DbSet<TripEntity> Trips { get; set; } = null!;
    public DbSet<LoyaltyCustomerEntity> LoyaltyCustomers { get; set; } = null!;
    public DbSet<LoyaltyLedgerEntity> LoyaltyLedgers { get; set; } = null!;

    public DbSet<GiftCardEntity> GiftCards { get; set; } = null!;
    public DbSet<GiftCardStoreEntity> GiftCardStores { get; set; } = null!;
    public DbSet<GiftCardTransactionEntity> GiftCardTransactions { get; set; } = null!;

    /// <summary>
    /// Unlike the other sets this one is virtual, so a derived type can override it.
    /// </summary>
    public virtual DbSet<FirewallRule> FirewallRules { get; set; } = null!;

    public DbSet<PosMessageLogEntity> PosMessageLogs { get; set; } = null!;

    public DbSet<ProfileEntity> Profiles { get; set; } = null!;

    public DbSet<StoreOrderDisplayTicketNumberEntity> StoreOrderDisplayTicketNumbers { get; set; } = null!;

    public DbSet<KpiEntity> Kpi { get; set; } = null!;

    public DbSet<CouponEntity> Coupons { get; set; } = null!;

    public DbSet<CouponTransactionEntity> CouponTransactions { get; set; } = null!;

    public DbSet<RestaurantEntity> Restaurants { get; set; } = null!;

    public DbSet<HolidayEntity> Holidays { get; set; } = null!;

    public DbSet<AlternativeTimeBlockEntity> AlternativeTimeBlocks { get; set; } = null!;

    public DbSet<RestaurantTableStatusEntity> RestaurantTableStatuses { get; set; } = null!;

    public DbSet<StoreFilterEntity> StoreFilters { get; set; } = null!;

    public DbSet<ConnectionInfoEntity> ConnectionInfos { get; set; } = null!;

    public DbSet<CampaignMassMailEntity> CampaignMassMails { get; set; } = null!;

    public DbSet<CampaignMassMailRecipientEntity> CampaignMassMailRecipients { get; set; } = null!;

    public DbSet<EmployeeLocationLogEntity> EmployeeLocationLogs { get; set; } = null!;
    public DbSet<EmployeeStateLogEntity> EmployeeStateLogs { get; set; } = null!;

    /// <summary>
    /// The options and the audit service go to AuditableDbContext; only the database options and
    /// the service provider are stored here.
    /// </summary>
    public ApplicationDbContext(DbContextOptions<ApplicationDbContext> options,
        DatabaseOptions databaseOptions,
        IAuditService<ApplicationDbContext> auditService,
        IServiceProvider serviceProvider) : base(options, auditService)
    {
        DatabaseOptions = databaseOptions;
        _serviceProvider = serviceProvider;
    }
    
    /// <summary>
    /// Migrations such as Initial and FixSalesChannels take this context in their constructor.
    /// </summary>
    protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
    {
        // Makes EF ask ApplicationMigrationsAssembly, instead of its default implementation, for
        // the migration types and the instances it runs.
        optionsBuilder.ReplaceService<Microsoft.EntityFrameworkCore.Migrations.IMigrationsAssembly, ApplicationMigrationsAssembly>();
    }

    protected override void OnModelCreating(ModelBuilder builder)
    {
        // The base model runs first, so the configurations applied below can override what it
        // sets.
        base.OnModelCreating(builder);
        
        // Adds an elastic pool performance level to the model, which the SQL Server provider uses
        // when it generates the create-database statement.
        builder.HasPerformanceLevelSql("ELASTIC_POOL (name = [replaced-in-migration])");
        // Picks up every IEntityTypeConfiguration in this assembly, so a new entity's mapping only
        // needs its configuration class here.
        builder.ApplyConfigurationsFromAssembly(typeof(ApplicationDbContext).Assembly);
        
        // Runs last, so it works on the model as the base and the assembly configurations have
        // left it.
        builder.ApplyGenericConfigurations();
    }
    
    protected override void ConfigureConventions(ModelConfigurationBuilder configurationBuilder)
    {
        // Applies UtcValueConverter to DateTime properties model-wide, so no entity configuration
        // has to add it per property.
        configurationBuilder
            .Properties<DateTime>()
            .HaveConversion<UtcValueConverter>();
    }

    public override async Task<int> SaveChangesAsync(CancellationToken cancellationToken = default)
    {
        // The base save is passed as a delegate, so changes reach the database only when
        // HandleSaveChanges invokes it with the token it is given.
        return await ChangeTracker.HandleSaveChanges(b => base.SaveChangesAsync(b), _serviceProvider, cancellationToken);
    }
    
    /// <summary>
    /// Writes values unchanged and, on read, only relabels the kind without shifting the time. For
    /// example, 14:00 with Kind Local is stored as 14:00, and it reads back as 14:00 with Kind Utc.
    /// </summary>
    private class UtcValueConverter : Microsoft.EntityFrameworkCore.Storage.ValueConversion.ValueConverter<DateTime, DateTime>
    {
        public UtcValueConverter()
            : base(v => v, v => DateTime.SpecifyKind(v, DateTimeKind.Utc))
        {
        }
    }
}

/// <summary>
/// A generic form that turns its two type arguments into Type values with typeof and passes them to
/// the non-generic attribute. The IResource constraints reject unsuitable types at compile time.
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
public class SendResourceMessageAttribute<TResource, TMessageModel> : SendResourceMessageAttribute
    where TResource : IResource
    where TMessageModel : IResource

{
    /// <summary>
    /// Here the parameter named resourceType is the ResourceType enum value, not a Type, and it
    /// becomes the base's type argument.
    /// </summary>
    public SendResourceMessageAttribute(ResourceType resourceType, ResourceMessageStates states) : base(typeof(TResource), typeof(TMessageModel), resourceType, states)
    {
    }
}

[AttributeUsage(AttributeTargets.Class)]
public class SendResourceMessageAttribute : Attribute
{
    /// <summary>
    /// Holds the ResourceType enum value, while the property named ResourceType below holds a
    /// System.Type, so the two names are easy to swap by mistake.
    /// </summary>
    public ResourceType Type { get; set; }
    /// <summary>
    /// Which message states apply, taken unchanged from the constructor.
    /// </summary>
    public ResourceMessageStates States { get; set; }
    /// <summary>
    /// The resource class, given as typeof(TResource) when the generic form is used.
    /// </summary>
    public Type ResourceType { get; set; }
    /// <summary>
    /// The message model class, given as typeof(TMessageModel) when the generic form is used.
    /// </summary>
    public Type MessageModelType { get; set; }

    public SendResourceMessageAttribute(Type resourceType, Type messageModelType, ResourceType type, ResourceMessageStates states)
    {
        ResourceType = resourceType;
        MessageModelType = messageModelType;
        Type = type;
        States = states;
    }
}

/// <summary>
/// A marker with no data; code that reads it can only test whether a class carries it.
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
public class IgnoreSendResourceMessageAttribute : Attribute
{
    public IgnoreSendResourceMessageAttribute()
    {
    }
}
