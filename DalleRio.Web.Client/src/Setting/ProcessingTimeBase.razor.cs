/*
 * Manages the store's average take-out preparation time and delivery time. It reads them from the
 * store-scoped settings into editable nullable copies, lets the buttons or typed text change those
 * copies within fixed bounds, and writes them back only on Save. When reminder adjustment is on, a
 * one-minute timer compares the time since the screen was last seen with the store's inactive
 * minutes and recolours the icon. A SignalR handler rereads the averages when the store settings
 * change elsewhere. Open stamps the last-seen time, Close throws away unsaved edits, and Dispose
 * stops the timer.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using DalleRio.Application.SignalR.Message;
using DalleRio.Web.Client.Shared;
using DalleRio.Web.Components.Settings;
using DalleRio.Web.Domain.Models.Settings;
using DalleRio.Web.Domain.Settings;
using Microsoft.AspNetCore.Components;
using MudBlazor;
using ISettingsManager = DalleRio.Web.Domain.Settings.ISettingsManager;
using DalleRio.Web.Domain.Settings.Store;

namespace DalleRio.Web.Client.Pages.Setting
{
    public class ProcessingTimeBase : WebPageComponentBase
    {
        /// <summary>
        /// The step for the plus and minus buttons, which also serves as the lowest allowed
        /// delivery time.
        /// </summary>
        private const int TimeAdjustmentInMin = 10;
        private const int MaxPreperationTimeInMin = 120;
        private const int MaxDeliveryTimeInMin = 180;
        public MudMenu Menu;
        public bool IsDisabledMenu;

        [Inject]
        public IStoreSettingsCollection StoreSettingsCollection { get; set; }

        [Inject]
        public IClientSettingsManager ClientSettingsManager { get; set; }

        public Guid? StoreId { get; set; }

        public bool IsProcessing { get; set; }

        public decimal? AveragePrepTime { get; set; }

        public decimal? AverageDeliveryTime { get; set; }

        public int ButtonSize = 48;

        public bool IsFetchingStoreSettings = true;

        /// <summary>
        /// Fires every 60000 ms, once per minute. It is started only when reminder adjustment is
        /// enabled and is disposed in Dispose.
        /// </summary>
        private System.Timers.Timer _refreshTimer = new (60000);
        /// <summary>
        /// The starting colour follows the dark-mode flag as it stands when the component is
        /// created.
        /// </summary>
        protected Color IconColor = MainLayoutBase.UseDarkMode ? Color.Default : Color.Dark;
        protected string IconClass = string.Empty;

        protected override async Task OnInitializedAsync()
        {
            try
            {
                // A null store id skips all loading, leaves both averages null and starts no
                // timer.
                StoreId = await CurrentStoreProvider.GetStoreIdAsync();

                if (StoreId is not null)
                {
                    // Both scope calls run before StoreSettingsCollection is read below, and
                    // UpdateSettings repeats the store-scope call before it reads again.
                    await ClientSettingsManager.SetOrganisationScopeAsync(OrganisationId);
                    await ClientSettingsManager.SetStoreScopeAsync((Guid)StoreId);

                    AveragePrepTime = StoreSettingsCollection.StoreOrderSettings.AverageTakeoutTime;
                    AverageDeliveryTime = StoreSettingsCollection.StoreOrderSettings.AverageDeliveryTime;

                    if (StoreSettingsCollection.StoreSettings.EnableReminderServicesTimeAdjustment)
                    {
                        // Runs one check at once so the icon is right before the first tick, one
                        // minute later.
                        CheckTimeElapsed();
                        // Elapsed fires on a timer thread, so InvokeAsync moves the check onto the
                        // component's dispatcher before it changes state and re-renders.
                        _refreshTimer.Elapsed += (s, e) => InvokeAsync(CheckTimeElapsed);
                        _refreshTimer.Start();
                    }
                    
                    // Registers under this instance's id, so Dispose removes it.
                    AddSignalRMessageHandler(SignalRRoutingKeys.Settings.Organisation.Store.Updated(OrganisationId, (Guid)StoreId), UpdateSettings);
                }

            }
            catch (Exception e)
            {
                ErrorHandler.ProcessError(e);
            }
            finally
            {
                // Runs even after an error, so the fetching flag always clears.
                IsFetchingStoreSettings = false;
            }
        }

        protected async Task SetLastSeen()
        {
            // Stored in UTC because CheckTimeElapsed measures against DateTime.UtcNow.
            StoreSettingsCollection.StoreSettings.ServiceTimeScreenLastSeenDate =  DateTime.UtcNow;
            await ClientSettingsManager.SaveAsync();
            CheckTimeElapsed();
        }
        
        /// <summary>
        /// Sets an icon level from the whole minutes since the screen was last seen. With
        /// InactiveMinutes at 30, 45 minutes gives a warning, 65 minutes (at least 60) gives an
        /// error, and 10 minutes restores the normal icon. With InactiveMinutes at 0 every check
        /// gives the error level.
        /// </summary>
        protected void CheckTimeElapsed()
        {
            if (!StoreSettingsCollection.StoreSettings.EnableReminderServicesTimeAdjustment)
                return;

            var lastSeenTime = StoreSettingsCollection.StoreSettings.ServiceTimeScreenLastSeenDate;
            var timeDifference = DateTime.UtcNow - lastSeenTime;
            // The cast drops the fraction, so 29.9 minutes counts as 29.
            var totalMinutesElapsed = (int)timeDifference.TotalMinutes;
            var inactiveTimeMinutes = StoreSettingsCollection.StoreSettings.InactiveMinutes;

            if (totalMinutesElapsed >= inactiveTimeMinutes * 2)
            {
                SetIcon(Color.Error, "beat-fade");
                StateHasChanged();
            }
            else if (totalMinutesElapsed >= inactiveTimeMinutes)
            {
                SetIcon(Color.Warning, "beat-fade");
                StateHasChanged();
            }
            else
            {
                SetIcon(!MainLayoutBase.UseDarkMode ? Color.Dark : Color.Default, string.Empty);
                StateHasChanged();
            }
        }

        protected void SetIcon(Color color, string iconClass)
        {
            IconColor = color;
            IconClass = iconClass;
        }

        /// <summary>
        /// Acts only when the message carries a StoreSettingsChangedMessage. When the stored
        /// averages differ from the local copies, the local copies are replaced, which also
        /// overwrites any unsaved edits in progress, and the page re-renders.
        /// </summary>
        public async Task UpdateSettings(SignalRMessage signalRMessage)
        {
            if (signalRMessage.GetContent<StoreSettingsChangedMessage>() is not null)
            {
                await ClientSettingsManager.SetStoreScopeAsync((Guid)StoreId!);
                var averageTakeOutTime = StoreSettingsCollection.StoreOrderSettings.AverageTakeoutTime;
                var averageDeliveryTime = StoreSettingsCollection.StoreOrderSettings.AverageDeliveryTime;
                if (averageTakeOutTime != AveragePrepTime || averageDeliveryTime != AverageDeliveryTime)
                {
                    AveragePrepTime = StoreSettingsCollection.StoreOrderSettings.AverageTakeoutTime;
                    AverageDeliveryTime = StoreSettingsCollection.StoreOrderSettings.AverageDeliveryTime;
                    await StateHasChangedAsync();
                }
            }
        }

        /// <summary>
        /// Ignored while a save is in progress. The value has a floor of 5 minutes, so 12 becomes 2
        /// and is clamped to 5. A null value stays null because the lifted subtraction gives null
        /// and the comparison is false.
        /// </summary>
        public void DecreasePrepTime()
        {
            if (IsProcessing)
                return;

            var newValue = AveragePrepTime - TimeAdjustmentInMin;
            if (newValue <= 5)
                AveragePrepTime = 5;
            else
                AveragePrepTime = newValue;
        }

        /// <summary>
        /// The value has a cap of MaxPreperationTimeInMin, so 115 becomes 125 and is clamped to
        /// 120.
        /// </summary>
        public void IncreasePrepTime()
        {
            if (IsProcessing)
                return;

            var newValue = AveragePrepTime + TimeAdjustmentInMin;
            if (newValue >= MaxPreperationTimeInMin)
                AveragePrepTime = MaxPreperationTimeInMin;
            else
                AveragePrepTime = newValue;
        }

        public void OnChangePrepTime(string value)
        {
            const int maxTime = MaxPreperationTimeInMin;
            const int minTime = 5;
            
            try
            {
                // Commas become dots so that "12,5" parses, with the dot read as the decimal
                // separator in every culture.
                value = value.Replace(",", ".");
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var result))
                {
                    // The cast drops the fraction, so "12,7" gives 12. A number too large for int
                    // throws OverflowException, and a null value throws at Replace; in both cases
                    // the catch puts back the stored average.
                    var time = (int)result;
                    if (time > MaxPreperationTimeInMin)
                        AveragePrepTime = maxTime;
                    else if (time <= 5)
                        AveragePrepTime = minTime;
                    else
                        AveragePrepTime = time;
                }
                else
                {
                    AveragePrepTime = StoreSettingsCollection.StoreOrderSettings.AverageTakeoutTime;
                }
            }
            catch (Exception)
            {
                AveragePrepTime = StoreSettingsCollection.StoreOrderSettings.AverageTakeoutTime;
            }
        }

        /// <summary>
        /// The value has a floor of TimeAdjustmentInMin, so 15 becomes 5 and is clamped to 10.
        /// </summary>
        public void DecreaseDeliveryTime()
        {
            if (IsProcessing)
                return;

            var newValue = AverageDeliveryTime - TimeAdjustmentInMin;

            if (newValue <= TimeAdjustmentInMin)
                AverageDeliveryTime = TimeAdjustmentInMin;
            else
                AverageDeliveryTime = newValue;
        }

        /// <summary>
        /// The value has a cap of MaxDeliveryTimeInMin, so 175 becomes 185 and is clamped to 180.
        /// </summary>
        public void IncreaseDeliveryTime()
        {
            if (IsProcessing)
                return;

            var newValue = AverageDeliveryTime + TimeAdjustmentInMin;
            if (newValue >= MaxDeliveryTimeInMin)
                AverageDeliveryTime = MaxDeliveryTimeInMin;
            else
                AverageDeliveryTime = newValue;
        }

        /// <summary>
        /// Works the same way as OnChangePrepTime but with bounds of 10 to 180, so "7" becomes 10
        /// and "200" becomes 180. Unlike the buttons, it does not check IsProcessing.
        /// </summary>
        public void OnChangeDeliveryTime(string value)
        {
            const int maxTime = MaxDeliveryTimeInMin;
            const int minTime = TimeAdjustmentInMin;
            
            try
            {
                value = value.Replace(",", ".");
                if (decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var result))
                {
                    var time = (int)result;
                    if (time > MaxDeliveryTimeInMin)
                        AverageDeliveryTime = maxTime;
                    else if (time <= TimeAdjustmentInMin)
                        AverageDeliveryTime = minTime;
                    else
                        AverageDeliveryTime = time;
                }
                else
                {
                    AverageDeliveryTime = StoreSettingsCollection.StoreOrderSettings.AverageDeliveryTime;
                }
            }
            catch (Exception)
            {
                AverageDeliveryTime = StoreSettingsCollection.StoreOrderSettings.AverageDeliveryTime;
            }
        }

        /// <summary>
        /// Reloading from the settings collection throws away any unsaved edits. Menu must be set
        /// before this runs.
        /// </summary>
        public void Close()
        {
            AveragePrepTime = StoreSettingsCollection.StoreOrderSettings.AverageTakeoutTime;
            AverageDeliveryTime = StoreSettingsCollection.StoreOrderSettings.AverageDeliveryTime;

            Menu.CloseMenu();

            IsDisabledMenu = false;
        }

        /// <summary>
        /// Starts editing from the stored values and marks the screen as seen now. Through
        /// SetLastSeen this saves the settings and returns the icon to the normal level.
        /// </summary>
        public async void Open()
        {
            AveragePrepTime = StoreSettingsCollection.StoreOrderSettings.AverageTakeoutTime;
            AverageDeliveryTime = StoreSettingsCollection.StoreOrderSettings.AverageDeliveryTime;
            IsDisabledMenu = true;
            await SetLastSeen();
            CheckTimeElapsed();
        }

        /// <summary>
        /// Only non-null copies are written back, truncated to int. Close then reloads from the
        /// collection, which already holds the saved values, so the editing copies match what was
        /// stored.
        /// </summary>
        public async Task Save()
        {
            try
            {
                if (AveragePrepTime is not null)
                    StoreSettingsCollection.StoreOrderSettings.AverageTakeoutTime = (int)AveragePrepTime;
                if (AverageDeliveryTime is not null)
                    StoreSettingsCollection.StoreOrderSettings.AverageDeliveryTime = (int)AverageDeliveryTime;

                await ClientSettingsManager.SaveAsync();

                StateHasChanged();

                Close();

                Snackbar.Add(L["DalleRio.Web.Client.Pages.Setting.ProcessingTime.Save.Successful"], Severity.Success);
            }
            catch (Exception e)
            {
                ErrorHandler.ProcessError(e);
            }
        }
        
        public override void Dispose()
        {
            // The timer is stopped first so no tick runs against a torn-down component;
            // base.Dispose then removes the SignalR handler registered under this instance.
            _refreshTimer?.Dispose();
            base.Dispose();
        }
    }
}
