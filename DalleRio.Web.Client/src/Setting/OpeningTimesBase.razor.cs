/*
 * Loads the current store's time blocks once at start-up and converts each block's opening and
 * delivery shifts from minute counts into TimeSpan fields. It then picks the block whose weekday
 * bitmask includes today in the store's culture. The Openingtimes list and OpeningTimeForToDay are
 * the shared state the markup reads. The page index moves through the list in pages, and closing
 * the menu returns to the first page and picks today's block again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DalleRio.Application.Clients;
using DalleRio.Application.Common;
using DalleRio.Application.Common.Options;
using DalleRio.Application.Menu;
using DalleRio.Web.Domain;
using DalleRio.Web.Domain.Models.Resources.Time;
using DalleRio.Web.Domain.Models.Views;
using MudBlazor;
using Microsoft.AspNetCore.Components;

namespace DalleRio.Web.Client.Pages.Setting
{
    public class OpeningTimesBase : WebPageComponentBase
    {
        [Inject]
        protected EnvironmentOptions EnvironmentOptions { get; set; }

        protected Guid StoreId { get; private set; }

        protected List<TimeBlockModel> Openingtimes { get; set; } = [];

        protected int PageIndex { get; private set; }

        protected static int PageSize => 3;

        /// <summary>
        /// Formats the current local time with the store culture and parses it back with the same
        /// culture, so the value stays the local clock reading, cut to the precision the general
        /// date format prints. Only its DayOfWeek is used here.
        /// </summary>
        protected DateTime NowWithCultureInfo => DateTime.Parse(DateTime.Now.ToString(StoreCultureInfo), StoreCultureInfo);

        protected bool IsMenuDisabled { get; private set; }

        protected MudMenu Menu { get; set; }

        protected override async Task OnInitializedAsync()
        {
            // With no store id the fetch still runs, using Guid.Empty.
            StoreId = await GetStoreIdAsync() ?? Guid.Empty;

            await InitializeOpeningTimes();
            await StateHasChangedAsync();
        }

        private async Task InitializeOpeningTimes()
        {
            var response = await WebApiClient.TimeBlocks.GetAsync(StoreId);
            // On a failed or empty response the list stays empty and RefreshToday is never called,
            // so OpeningTimeForToDay stays null.
            if (!response.Success || response.Content is null)
                return;

            // Copies the response into a new list, which replaces the earlier one.
            Openingtimes = [.. response.Content];
            Openingtimes.ForEach(x =>
            {
                // Missing opening or delivery shift blocks yield zero start and close times,
                // i.e. midnight, not an absent value.
                var openingTimeShiftBlock = x.TimeShiftBlocks?.FirstOrDefault(t => t.Type == TimeShiftBlockType.Opening);
                // Start and close values are minutes since midnight, so a StartTime of 540 becomes
                // 09:00.
                x.OpeningStartTime = TimeSpan.FromMinutes(openingTimeShiftBlock?.StartTime ?? 0);
                x.OpeningCloseTime = TimeSpan.FromMinutes(openingTimeShiftBlock?.CloseTime ?? 0);

                var deliveryShiftBlock = x.TimeShiftBlocks?.FirstOrDefault(t => t.Type == TimeShiftBlockType.Delivery);
                x.DeliveryStartTime = TimeSpan.FromMinutes(deliveryShiftBlock?.StartTime ?? 0);
                x.DeliveryCloseTime = TimeSpan.FromMinutes(deliveryShiftBlock?.CloseTime ?? 0);
            });

            // init.
            RefreshToday();
        }

        protected async Task DecreasePageIndex()
        {
            PageIndex--;
            await StateHasChangedAsync();
        }

        protected async Task IncreasePageIndex()
        {
            PageIndex++;
            await StateHasChangedAsync();
        }

        protected async Task OpenMenu()
        {
            IsMenuDisabled = true;
            await StateHasChangedAsync();
        }

        /// <summary>
        /// Besides closing the menu, this resets paging to the first page and picks today's block
        /// again, so the view matches the current day after the menu has been open.
        /// </summary>
        protected async Task CloseMenu()
        {
            Menu.CloseMenu();
            IsMenuDisabled = false;

            PageIndex = 0;
            RefreshToday();
            await StateHasChangedAsync();
        }

        private void RefreshToday()
        {
            // Takes the first block whose bitmask includes today; if no block covers today, the
            // result is null.
            OpeningTimeForToDay = Openingtimes.FirstOrDefault(x => IsInTheDay(x.DaysOfWeek, NowWithCultureInfo.DayOfWeek));
        }

        protected TimeBlockModel OpeningTimeForToDay { get; set; }

        /// <summary>
        /// True when every bit of today's flag is also set in daysOfWeek. For example, a block that
        /// covers Monday and Tuesday, checked on a Monday, keeps the Monday bit after the AND, so
        /// the result matches and is true.
        /// </summary>
        protected static bool IsInTheDay(int daysOfWeek, DayOfWeek nowDayOfWeek)
        {
            var nowDaysOfWeek = GetDaysOfWeek(nowDayOfWeek);
            return (daysOfWeek & (int)nowDaysOfWeek) == (int)nowDaysOfWeek;
        }

        /// <summary>
        /// Maps System.DayOfWeek onto the Weekdays flag member of the same name. The throwing arm
        /// is reached only for values outside the seven defined days.
        /// </summary>
        private static Weekdays GetDaysOfWeek(DayOfWeek nowDayOfWeek) => nowDayOfWeek switch
        {
            DayOfWeek.Sunday => Weekdays.Sunday,
            DayOfWeek.Monday => Weekdays.Monday,
            DayOfWeek.Tuesday => Weekdays.Tuesday,
            DayOfWeek.Wednesday => Weekdays.Wednesday,
            DayOfWeek.Thursday => Weekdays.Thursday,
            DayOfWeek.Friday => Weekdays.Friday,
            DayOfWeek.Saturday => Weekdays.Saturday,
            _ => throw new ArgumentOutOfRangeException(nameof(nowDayOfWeek), nowDayOfWeek, null)
        };
    }
}
