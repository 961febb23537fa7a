/*
 * Keeps a store's SMS switch, sender name, provider, API key and rule list as store-scoped values.
 */
using DalleRio.Web.Domain.Enums;
using DalleRio.Web.Domain.Models.Sms;
using System.Collections.Generic;

namespace DalleRio.Web.Domain.Settings
{
    [BindingAttribute(typeof(ISmsManagementSettings))]
    public class SmsManagementSettings : SettingsBase, ISmsManagementSettings
    {
        /// <summary>
        /// Keys take the form store_smsmanagement_ plus the lowercased property name, e.g.
        /// store_smsmanagement_smsrules.
        /// </summary>
        public override string Prefix => $"store_smsmanagement";

        public SmsManagementSettings(ISettingsManager settingsManager) : base(settingsManager) { }

        public bool IsSmsEnable
        {
            get => GetStoreSetting(false);
            set => SetStoreSetting(value);
        }

        public string SmsSenderName
        {
            get => GetStoreSetting(defaultValue: string.Empty);
            set => SetStoreSetting(value);
        }

        public string SmsProviderName
        {
            // The provider is stored as text; when unset, the name of the CM enum member is
            // returned.
            get => GetStoreSetting(SmsProviderTypes.CM.ToString());
            set => SetStoreSetting(value);
        }
        public string SmsApiKey
        {
            get => GetStoreSetting(defaultValue: string.Empty);
            set => SetStoreSetting(value);
        }
        public List<SmsRule> SmsRules
        {
            // A new empty list is allocated as the fallback on every read.
            get => GetStoreSetting(new List<SmsRule>());
            set => SetStoreSetting(value);
        }
    }
}
