/*
 * Holds one editable profile row and tracks its change state: changing ProfileName or
 * SelectedCustomerPrinterId after its first assignment moves State from NotModified to Modified.
 */
using System;

namespace DalleRio.Web.Components.Services.ProfileSettingsService.Models
{
    public class ProfileSettings
    {
        private string _profileName;
        private Guid? _selectedCustomerPrinterId;
        /// <summary>
        /// Needed because null is a valid printer id, so the backing field alone cannot tell
        /// whether the first assignment has happened.
        /// </summary>
        private bool _selectedCustomerPrinterAssigned;

        public Guid StoreId { get; set; }

        public Guid ProfileId { get; set; }

        public ProfileSettingState State { get; set; }

        public string ProfileName
        {
            get => _profileName;
            set
            {
                if (_profileName != value)
                {
                    // A null previous name counts as not yet loaded, so the first assignment does
                    // not mark the row. The same holds after the name has been set to null again.
                    if(_profileName != null)
                    {
                        MarkAsModified();
                    }

                    _profileName = value;
                }
            }
        }

        public bool IsDefault { get; init; }

        public Guid? SelectedCustomerPrinterId
        {
            get => _selectedCustomerPrinterId;
            set
            {
                if (_selectedCustomerPrinterId != value)
                {
                    // The first assignment, such as the object initializer when loading, does not
                    // mark the row modified, even when it is null. Later changes do.
                    if (_selectedCustomerPrinterAssigned)
                    {
                        MarkAsModified();
                    }

                    _selectedCustomerPrinterId = value;
                }

                _selectedCustomerPrinterAssigned = true;
            }
        }

        private void MarkAsModified()
        {
            // Only NotModified is upgraded, so Added and Deleted rows keep their state and are
            // still created or deleted on save.
            if (State == ProfileSettingState.NotModified)
            {
                State = ProfileSettingState.Modified;
            }
        }
    }
}
