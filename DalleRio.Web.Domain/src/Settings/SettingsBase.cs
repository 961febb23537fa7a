/*
 * Base for the settings classes: each subclass property calls a protected get or set helper, which
 * turns the caller's property name into a key and forwards it to ISettingsManager at organisation,
 * store, profile or product-line scope. Nothing is cached here, so every read and write reaches
 * the manager. The public scope methods and SaveAsync only forward to that same manager, which
 * decides what scope a read resolves against and when changes persist.
 */
using DalleRio.Web.Domain.Enums;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace DalleRio.Web.Domain.Settings
{
    public abstract class SettingsBase : ISettingsBase
    {
        public ISettingsManager SettingsManager { get; }
        public abstract string Prefix { get; }
        /// <summary>
        /// Left null unless a subclass constructor assigns it, as KPISettings does; maps generated
        /// keys to a FeatureTypes value.
        /// </summary>
        public Dictionary<string, FeatureTypes> PropertyFeatureTypes { get; set; }
        public SettingsBase(ISettingsManager settingsManager)
        {
            SettingsManager = settingsManager;
        }

        /// <summary>
        /// When a property accessor calls this without naming the property, CallerMemberName fills
        /// in that property's name, so a property's getter and setter share one key.
        /// </summary>
        protected T? GetOrganisationSetting<T>(T? defaultValue = default, [CallerMemberName] string? propertyName = null)
        {
            var key = GenerateKey(propertyName!);
            return SettingsManager.GetOrganisationSetting(key, defaultValue);
        }

        protected void SetOrganisationSetting<T>(T? value, [CallerMemberName] string? propertyName = null)
        {
            var key = GenerateKey(propertyName!);
            SettingsManager.SetOrganisationSetting(key, value);
        }

        /// <summary>
        /// Passes the factory to the manager untouched; how and when it is applied to the current
        /// value is up to ISettingsManager.
        /// </summary>
        protected void SetOrganisationSetting<T>(Func<T?, T?> valueFactory, [CallerMemberName] string? propertyName = null)
        {
            var key = GenerateKey(propertyName!);
            SettingsManager.SetOrganisationSetting(key, valueFactory);
        }

        protected T? GetStoreSetting<T>(T? defaultValue = default, [CallerMemberName] string? propertyName = null)
        {
            var key = GenerateKey(propertyName!);
            return SettingsManager.GetStoreSetting(key, defaultValue);
        }

        protected void SetStoreSetting<T>(T? value, [CallerMemberName] string? propertyName = null)
        {
            var key = GenerateKey(propertyName!);
            SettingsManager.SetStoreSetting(key, value);
        }

        protected void SetStoreSetting<T>(Func<T?, T?> valueFactory, [CallerMemberName] string? propertyName = null)
        {
            var key = GenerateKey(propertyName!);
            SettingsManager.SetStoreSetting(key, valueFactory);
        }

        protected T? GetProfileSetting<T>(T? defaultValue = default, [CallerMemberName] string? propertyName = null)
        {
            var key = GenerateKey(propertyName!);
            return SettingsManager.GetProfileSetting(key, defaultValue);
        }

        protected void SetProfileSetting<T>(T? value, [CallerMemberName] string? propertyName = null)
        {
            var key = GenerateKey(propertyName!);
            SettingsManager.SetProfileSetting(key, value);
        }

        protected void SetProfileSetting<T>(Func<T?, T?> valueFactory, [CallerMemberName] string? propertyName = null)
        {
            var key = GenerateKey(propertyName!);
            SettingsManager.SetProfileSetting(key, valueFactory);
        }
        protected T? GetProductLineSetting<T>(T? defaultValue = default, [CallerMemberName] string? propertyName = null)
        {
            var key = GenerateKey(propertyName!);
            return SettingsManager.GetStoreProductLineSetting(key, defaultValue);
        }

        protected void SetProductLineSetting<T>(T? value, [CallerMemberName] string? propertyName = null)
        {
            var key = GenerateKey(propertyName!);
            SettingsManager.SetProductLineSetting(key, value);
        }

        protected void SetProductLineSetting<T>(Func<T?, T?> valueFactory, [CallerMemberName] string? propertyName = null)
        {
            var key = GenerateKey(propertyName!);
            SettingsManager.SetProductLineSetting(key, valueFactory);
        }

        /// <summary>
        /// Builds Prefix_propertyName, lowercases it with a fixed en-US culture that ignores user
        /// overrides so the key does not vary with the machine's culture, then trims outer
        /// whitespace. Example: prefix identity and AutoLogOutAfter give identity_autologoutafter.
        /// Because of the lowercasing, two properties differing only in case would share a key.
        /// </summary>
        private string GenerateKey(string propertyName)
        {
            return $"{Prefix}_{propertyName}"
                .ToLower(new CultureInfo("en-US", false))
                .Trim();
        }

        /// <summary>
        /// Persists through the manager; none of the set helpers above call this themselves.
        /// </summary>
        protected async Task SaveAsync()
        {
            await SettingsManager.SaveAsync();
        }

        /// <summary>
        /// Passes all four scope ids through unchanged in one call; what a null id means is left to
        /// the manager.
        /// </summary>
        public async Task SetScopesAsync(Guid? organisationId, Guid? storeId, Guid? profileId, Guid? productLineId)
        {
            await SettingsManager.SetScopesAsync(organisationId, storeId, profileId, productLineId);
        }

        public async Task SetOrganisationScopeAsync(Guid storeId)
        {
            await SettingsManager.SetOrganisationScopeAsync(storeId);
        }

        public async Task SetStoreScopeAsync(Guid storeId)
        {
            await SettingsManager.SetStoreScopeAsync(storeId);
        }

        public async Task SetProfileScopeAsync(Guid profileId)
        {
            await SettingsManager.SetProfileScopeAsync(profileId);
        }

        public async Task SetProductLineScopeAsync(Guid productLineId)
        {
            await SettingsManager.SetProductLineScopeAsync(productLineId);
        }
        /// <summary>
        /// Returns the key for the calling member's name; the value argument plays no part in
        /// building it.
        /// </summary>
        public string GetPropertyKey<T>(T? value = default, [CallerMemberName] string? propertyName = null)
        {
            return GenerateKey(propertyName!);
        }
        /// <summary>
        /// Uses the key exactly as given, with no Prefix added, so it expects a full key such as
        /// one returned by GetPropertyKey.
        /// </summary>
        public T? GetStoreSettingPropertyByKey<T>(string propertyKey, T? value = default)
        {
            return SettingsManager.GetStoreSetting(propertyKey, value);
        }

        public T? GetOrganisationSettingPropertyByKey<T>(string propertyKey, T? value = default)
        {
            return SettingsManager.GetOrganisationSetting(propertyKey, value);
        }
    }
}
