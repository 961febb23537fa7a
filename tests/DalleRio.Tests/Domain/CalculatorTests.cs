/*
 * Checks three domain calculators against worked numbers: splitting a tax-inclusive price, labour
 * cost inside a time window and as a share of revenue, and kitchen workload against capacity. The
 * capacity figure is read from settings held by an in-memory ISettingsManager.
 */
using DalleRio.Web.Domain;
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Web.Domain.Settings;

namespace DalleRio.Tests.Domain;

public class CalculatorTests
{
    [Fact]
    public void TaxCalculator_splits_an_inclusive_price_into_net_and_tax()
    {
        // 121 at 21% splits into 121 / 1.21 = 100 net and 21 tax.
        TaxValue value = TaxCalculator.Calculate(121m, 21m, "high");

        Assert.Equal(100m, value.PriceExTax);
        Assert.Equal(21m, value.Tax);
        Assert.Equal(value.Price, value.PriceExTax + value.Tax);
    }

    [Fact]
    public void LaborCalculator_counts_only_the_minutes_inside_the_window()
    {
        var employeeId = Guid.NewGuid();
        var day = DateTime.UtcNow.Date.AddDays(-1);
        var shifts = new[] { new Shift { EmployeeId = employeeId, ShiftStart = day.AddHours(8), ShiftEnd = day.AddHours(12) } };
        var calculator = new LaborCalculator();

        // The 08:00–12:00 shift overlaps the 10:00–14:00 window for 2 hours, and 2 × 18 = 36.
        decimal cost = calculator.TotalLaborCost(shifts, new Dictionary<Guid, decimal> { [employeeId] = 18m }, day.AddHours(10), day.AddHours(14));

        Assert.Equal(36m, cost);
        // 300 against 1200 of revenue is 25%. With zero revenue the result is 100 rather than a
        // division by zero.
        Assert.Equal(25m, calculator.LaborCostPercentage(300m, 1200m));
        Assert.Equal(100m, calculator.LaborCostPercentage(300m, 0m));
    }

    [Fact]
    public void KPIProductionCalculator_gives_workload_as_a_percentage_of_capacity()
    {
        var settings = new KPISettings(new InMemorySettingsManager()) { AverageRevenuePerKitchenEmployeePerTimeBlock = 500 };
        var calculator = new KPIProductionCalculator(settings);

        // With the average set to 500 per time block, an argument of 3 gives 3 × 500 = 1500.
        decimal toPrepare = calculator.KitchenOrderRevenuesToBePrepared(3);

        Assert.Equal(1500m, toPrepare);
        // 1500 against a capacity of 2 × 500 is 150%, and with 0 as the first argument the
        // workload is 0.
        Assert.Equal(150m, calculator.KitchenWorkloadCalculate(2, toPrepare));
        Assert.Equal(0m, calculator.KitchenWorkloadCalculate(0, toPrepare));
    }

    /// <summary>
    /// Keeps every setting in one dictionary whatever its scope, so the scope calls do nothing and
    /// a value set at any level is read at every level.
    /// </summary>
    private class InMemorySettingsManager : ISettingsManager
    {
        private readonly Dictionary<string, object> _values = new();

        public Task SetScopesAsync(Guid? organisationId, Guid? storeId, Guid? profileId, Guid? productLineId) => Task.CompletedTask;
        public Task SetOrganisationScopeAsync(Guid organisationId) => Task.CompletedTask;
        public Task SetStoreScopeAsync(Guid storeId) => Task.CompletedTask;
        public Task SetProfileScopeAsync(Guid profileId) => Task.CompletedTask;
        public Task SetProductLineScopeAsync(Guid productLineId) => Task.CompletedTask;
        public Task SaveAsync() => Task.CompletedTask;
        public T GetOrganisationSetting<T>(string key, T defaultValue = default) => Get(key, defaultValue);
        public T GetStoreSetting<T>(string key, T defaultValue = default) => Get(key, defaultValue);
        public T GetProfileSetting<T>(string key, T defaultValue = default) => Get(key, defaultValue);
        public T GetStoreProductLineSetting<T>(string key, T defaultValue = default) => Get(key, defaultValue);
        public void SetOrganisationSetting<T>(string key, T value) => _values[key] = value;
        /// <summary>
        /// The factory is given the stored value, or default(T) when the key is missing.
        /// </summary>
        public void SetOrganisationSetting<T>(string key, Func<T, T> valueFactory) => _values[key] = valueFactory(Get<T>(key, default));
        public void SetStoreSetting<T>(string key, T value) => _values[key] = value;
        public void SetStoreSetting<T>(string key, Func<T, T> valueFactory) => _values[key] = valueFactory(Get<T>(key, default));
        public void SetProfileSetting<T>(string key, T value) => _values[key] = value;
        public void SetProfileSetting<T>(string key, Func<T, T> valueFactory) => _values[key] = valueFactory(Get<T>(key, default));
        public void SetProductLineSetting<T>(string key, T value) => _values[key] = value;
        public void SetProductLineSetting<T>(string key, Func<T, T> valueFactory) => _values[key] = valueFactory(Get<T>(key, default));

        /// <summary>
        /// A missing key gives the default, and a key stored with another type makes the cast
        /// throw.
        /// </summary>
        private T Get<T>(string key, T defaultValue) => _values.TryGetValue(key, out var value) ? (T)value : defaultValue;
    }
}
