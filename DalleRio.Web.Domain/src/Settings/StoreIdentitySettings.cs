/*
 * Holds per-store login, printer, kitchen-station and receipt options, with the auto log-out
 * period open to override by the injected organisation-level identity settings.
 */
using DalleRio.Web.Domain.Models.Settings;
using System;
using System.Collections.Generic;

namespace DalleRio.Web.Domain.Settings
{
    [BindingAttribute(typeof(IStoreIdentitySettings))]
    public class StoreIdentitySettings : SettingsBase, IStoreIdentitySettings
    {
        /// <summary>
        /// Organisation-level settings, consulted only by AutoLogOutAfter.
        /// </summary>
        private readonly Organisation.IOrganisationIdentitySettings _organisationIdentitySettings;

        public override string Prefix => "identity";

        public StoreIdentitySettings(Organisation.IOrganisationIdentitySettings organisationIdentitySettings, ISettingsManager settingsManager) : base(settingsManager)
        {
            _organisationIdentitySettings = organisationIdentitySettings;
        }
        public bool ForceAutoLogOutAfter
        {
            get => GetStoreSetting(defaultValue: false);
            set => SetStoreSetting(value);
        }

        /// <summary>
        /// When the organisation's ForceAutoLogOutAfter is true, its AutoLogOutAfter wins;
        /// otherwise the store value is used, or 30 when unset. The setter always writes the store
        /// value, so with an organisation value of 15 forced, storing 45 still reads back as 15.
        /// The store's own ForceAutoLogOutAfter above is not consulted here.
        /// </summary>
        public int AutoLogOutAfter
        {
            get => _organisationIdentitySettings.ForceAutoLogOutAfter ? _organisationIdentitySettings.AutoLogOutAfter : GetStoreSetting(defaultValue: 30);
            set => SetStoreSetting(value);
        }

        public Guid? SelectedCustomerPrinterId
        {
            get => GetStoreSetting<Guid?>(defaultValue: null); 
            set => SetStoreSetting(value);
        }
        
        public Guid? SelectedKitchenPrinterId
        {
            get => GetStoreSetting<Guid?>(defaultValue: null); 
            set => SetStoreSetting(value);
        }

        /// <summary>
        /// A fresh empty list is the fallback on each read; the list is stored under
        /// identity_kitchenstations.
        /// </summary>
        public List<KitchenStation> KitchenStations
        {
            get => GetStoreSetting(new List<KitchenStation>());
            set => SetStoreSetting(value);
        }
        
        public Guid? SelectedLabelReceiptPrinterId
        {
            get => GetStoreSetting<Guid?>(defaultValue: null); 
            set => SetStoreSetting(value);
        }

        public bool ShowChoicesOnTheLabels
        {
            get => GetStoreSetting(defaultValue: false);
            set => SetStoreSetting(value);
        }
        public Guid? SelectedDefaultPrinterId
        {
            get => GetStoreSetting<Guid?>(defaultValue: null);
            set => SetStoreSetting(value);
        }

        /// <summary>
        /// Unlike the other flags here, this one defaults to true.
        /// </summary>
        public bool PrintGroupNamesInReceipts { 
            get => GetStoreSetting(defaultValue: true);
            set => SetStoreSetting(value);
        }
    }
}
