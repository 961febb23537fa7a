/*
 * Supplies parts of the new-order page: an address search that returns pipe-joined candidates, a
 * background loop that keeps the promised time from falling behind, and Dispose, which stops that
 * loop through _promisedDateTokenSource. It also holds the confirm-dialog base, whose buttons
 * cancel or close the hosting MudDialog, and a view model for the save button.
 */
using DalleRio.Application.Client;
using Microsoft.AspNetCore.Components;
using MudBlazor;
using Microsoft.AspNetCore.Components.Web;
using DalleRio.Web.Domain.Models.AddressFinder.Response;
using DalleRio.Application.Extensions;
using DalleRio.Application.Clients;
using static System.Text.RegularExpressions.Regex;

namespace DalleRio.Web.Client.Pages.Order.NewOrder
{
    public partial class NewOrderBase : WebPageComponentBase
    {
        protected async Task<IEnumerable<string>> OnSearch(string searchTerm)
        {
            // Under three characters, no request is sent and null is returned rather than an empty
            // list.
            if (searchTerm.Length < 3)
              return null;
            // Adds the customer's city and zip when they are set. For example, "Main" with city
            // "Town" and no zip gives "Main,Town".
            searchTerm = string.Join(",", (new[] { searchTerm, Order.Customer.City, Order.Customer.ZipCode }).Where(s => s.IsNotNullOrEmpty()));
            var addressFinderResults = await WebApiClient.AddressFinderApiClient.GetAddressesAsync(searchTerm, StoreId.GetValueOrDefault());
        
            if (addressFinderResults?.Content?.Addresses.IsEmpty() ?? true)
            {
                StreetNameTooltip = L["DalleRio.Web.Client.Pages.Order.NewOrder.StreetNameWarningToolTip"];
                await StateHasChangedAsync();
                return new List<string>();
            }
        
            StreetNameTooltip = string.Empty;
            await StateHasChangedAsync();

            // Sorting by best score first means DistinctBy keeps the top-scored entry for each
            // street, city and zip. Callers must split on | in this field order.
            return addressFinderResults.Content.Addresses
                .OrderByDescending(x => x.Score)
                .DistinctBy(m => new { m.StreetName, m.City, m.Zipcode })
                .Select(x => $"{x.StreetName}|{x.City}|{x.Zipcode}|{x.Latitude}|{x.Longitude}").ToList();
        }

        /// <summary>
        /// Loops until the page is disposed, moving the promised time forward once a minute.
        /// </summary>
        private async Task UpdatePromisedDateButtonSaveAsync()
        {
            while (true)
            {
                // On cancel, Delay throws TaskCanceledException, which is how this loop ends.
                await Task.Delay(60000, _promisedDateTokenSource.Token);
                if (!IsCheckedOPromisedButton && GetSelectedTime() < GetPromiseDate().ToUniversalTime())
                {
                    TimeValue = SetPromiseAtTime();
                    OrderDate = DateTime.Now.Date;
                }
            }
        }

        public override void Dispose()
        {
            // Ends the promised time loop, so it no longer runs on the page once it is left.
            _promisedDateTokenSource.Cancel();
            base.Dispose();
        }
    }

    public class NewOrderConfirmDialogBase : WebPageComponentBase
    {
        [CascadingParameter] private MudDialogInstance MudDialog { get; set; }

        protected void CancelBtnClick() => MudDialog.Cancel();

        protected void ContinueBtnClick() => MudDialog.Close();
    }

    public class SaveButtonViewModel
    {
        public Color Color { get; set; } = Color.Success;

        public bool Disabled { get; set; }

        public string TooltipMessage { get; set; }

        /// <summary>
        /// Restores the same state that a new instance starts with.
        /// </summary>
        public void Enable()
        {
            Disabled = false;
            Color = Color.Success;
            TooltipMessage = null;
        }
    }
}
