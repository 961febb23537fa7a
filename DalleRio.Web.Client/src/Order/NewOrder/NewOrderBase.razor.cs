/*
 * Holds the order-entry page logic for finding a customer, building the order to save, taking
 * payment and sending the order amount to the store's Piggy endpoints. Typing in the phone or name
 * field goes through SearchCustomer, which debounces with the shared _tokenSource and ShowPopup
 * before GetCustomersAsync fills Customers; the blur handlers and SelectedCustomer then pick a
 * customer and split its street back into street and number. SetOrderModel turns page state
 * (customer, carts, discounts and the payments stored by GetPaid) into an ExternalOrderViewModel,
 * and SendPiggyProcess takes such a model through either a tablet POS transaction or an e-mail
 * flow. Failed Piggy calls ask RetrySendPiggyConfirm and retry by recursion for as long as the
 * user agrees.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using DalleRio.Application.Client.Components.Modals;
using DalleRio.Application.Localization;
using DalleRio.Application.Menu.Engine;
using DalleRio.Application.Menu.Flat;
using DalleRio.Web.Client.Pages.Customer;
using DalleRio.Web.Client.Pages.Order.Model;
using DalleRio.Web.Client.Pages.Order.Payment;
using DalleRio.Web.Domain;
using DalleRio.Web.Domain.Enums;
using DalleRio.Web.Domain.Models.Piggy.Request;
using DalleRio.Web.Domain.Models.Piggy.Responses;
using DalleRio.Web.Domain.Models.Resources.Order;
using DalleRio.Web.Domain.Models.Views.Orders;
using MudBlazor;
using Newtonsoft.Json;

namespace DalleRio.Web.Client.Pages.Order.NewOrder
{
    public partial class NewOrderBase : WebPageComponentBase
    {
        /// <summary>
        /// Chooses one of two Piggy flows from PiggySettings.PlaceATabletOnTheCounter; both end
        /// with a success snackbar showing the order amount in the store's currency format, and
        /// every early return skips that snackbar.
        /// </summary>
        public async Task SendPiggyProcess(ExternalOrderViewModel response)
        {
            // Tablet flow: create a POS transaction, confirm the tablet is shown, push the
            // transaction, then wait for the user to confirm the card scan.
            if (PiggySettings.PlaceATabletOnTheCounter)
            {
                var transaction = await PiggyCreatePosTransaction(response);
                // Null means creation failed and the user declined the retry inside
                // PiggyCreatePosTransaction.
                if (transaction == null)
                {
                    return;
                }

                // No close button, Escape key or backdrop click, so the prompt can only end
                // through its own buttons.
                DialogOptions dialogOptions = new DialogOptions() { MaxWidth = MaxWidth.ExtraLarge, NoHeader = false, FullWidth = false, CloseButton = false, CloseOnEscapeKey = false, DisableBackdropClick = true };
                DialogParameters parametersnogeneration = new DialogParameters
                {
                    ["Message"] = L["DalleRio.Web.Client.Pages.Order.Piggy.ShowIpadCamera.Dialog.Message"].Value,
                };
                DialogResult resultNoGeneration = await DialogService.Show<YesNoPrompt>(L["DalleRio.Web.Client.Pages.Order.Piggy.ShowIpadCamera.Dialog.Header"].Value, parametersnogeneration, dialogOptions).Result;
                if (resultNoGeneration.Canceled)
                {
                    return;
                }

                // PiggyPushPosTransaction returns normally when a push fails and the retry is
                // declined, so the scanning prompt still appears afterwards.
                await PiggyPushPosTransaction(transaction.Data.Uuid);

                DialogParameters parametersgeneration = new DialogParameters
                {
                    ["Message"] = L["DalleRio.Web.Client.Pages.Order.Piggy.ScanningCard.Dialog.Message"].Value,
                };
                DialogResult resultGeneration = await DialogService.Show<YesNoPrompt>(L["DalleRio.Web.Client.Pages.Order.Piggy.ScanningCard.Dialog.Header"].Value, parametersgeneration, dialogOptions).Result;
                if (resultGeneration.Canceled)
                {
                    // A cancel on the scanning prompt offers one more push of the same
                    // transaction; declining it stops without the success message.
                    bool dialogResultRetry = await RetrySendPiggyConfirm();
                    if (dialogResultRetry)
                    {
                        await PiggyPushPosTransaction(transaction.Data.Uuid);
                    }
                    else
                    {
                        return;
                    }
                }

                Snackbar.Add($"{L["DalleRio.Web.Client.Pages.Order.Piggy.Success.Message"]} {response.Order.Amount.Currency(StoreCultureInfo)}", Severity.Success);
            }
            else
            {
                // E-mail flow: the customer's address, if any, prefills MailConfirmDialog; a null
                // Customer leaves the prefill null.
                string email = response.Customer?.EmailAddress;

                DialogOptions dialogOptions = new DialogOptions() { MaxWidth = MaxWidth.ExtraLarge, NoHeader = false, FullWidth = false, CloseButton = false, CloseOnEscapeKey = false, DisableBackdropClick = true };
                DialogParameters parameters = new DialogParameters
                {
                    ["CustomerEmail"] = email,
                };
                DialogResult result = await DialogService.Show<MailConfirmDialog>(L["DalleRio.Web.Client.Pages.Order.Piggy.Email.Dialog.Header"].Value, parameters, dialogOptions).Result;
                if (result.Canceled)
                {
                    return;
                }

                // Data returned by the dialog replaces the prefilled address; when the dialog
                // returns no data the customer's own address is sent.
                var feLogResult = await WebApiClient.Stores.Piggy
               .SendNewOrderToPiggyAsync(
                   storeId: StoreId.Value,
                   model: new SendNewOrderToPiggyRequest
                   {
                       Email = result.Data != null ? (string)result.Data : email,
                       UnitValue = response.Order.Amount,
                   });

                // Success needs both the HTTP-level Success and the Success flag inside the
                // response body.
                if (!feLogResult.Success || !feLogResult.Content.Success)
                {
                    ErrorHandler.Error(feLogResult.Content.Message);
                    bool dialogResultRetry = await RetrySendPiggyConfirm();
                    if (dialogResultRetry)
                    {
                        // A retry reruns the whole e-mail flow, including the e-mail dialog, so
                        // the address can be changed before resending; this outer call then
                        // returns without its own snackbar.
                        await SendPiggyProcess(response);
                    }
                    return;
                }

                Snackbar.Add($"{L["DalleRio.Web.Client.Pages.Order.Piggy.Success.Message"]} {response.Order.Amount.Currency(StoreCultureInfo)}", Severity.Success);
            }
        }

        /// <summary>
        /// Asks the API to open a POS transaction for the order id and amount, retrying by
        /// recursion for as long as the user accepts the retry prompt.
        /// </summary>
        private async Task<PiggyCreatePosTransactionResponse> PiggyCreatePosTransaction(ExternalOrderViewModel response)
        {
            // TerminalId wraps the signed-in user name, e.g. user "cashier1" gives
            // "DalleRioPos(cashier1)".
            var feLogResult = await WebApiClient.Stores.Piggy
                    .CreatePosTransactionAsync(
                        storeId: StoreId.Value,
                        model: new CreatePosTransactionRequest
                        {
                            TerminalId = "DalleRioPos(" + CurrentClaimsPrincipal.ClaimsPrincipal.UserName + ")",
                            TransactionId = response.OrderId.ToString(),
                            UnitValue = response.Order.Amount,
                        });

            // Only the outer Success flag is checked here; the content, carrying Data.Uuid, is
            // handed to the caller as is.
            if (!feLogResult.Success)
            {
                ErrorHandler.Error(feLogResult.Content.Message);
                bool dialogResultRetry = await RetrySendPiggyConfirm();
                if (dialogResultRetry)
                {
                    return await PiggyCreatePosTransaction(response);
                }

                // Null tells SendPiggyProcess to stop the tablet flow.
                return null;
            }

            return feLogResult.Content;
        }

        /// <summary>
        /// Pushes an existing transaction by its Uuid; on failure it asks to retry and calls itself
        /// again, ending quietly when the user declines.
        /// </summary>
        private async Task PiggyPushPosTransaction(string transactionId)
        {
            var feLogResult = await WebApiClient.Stores.Piggy
                    .PushPosTransactionAsync(
                        storeId: StoreId.Value,
                        model: new PushPosTransactionRequest
                        {
                            TransactionId = transactionId,
                        });

            if (!feLogResult.Success)
            {
                ErrorHandler.Error(feLogResult.Content.Message);
                bool dialogResultRetry = await RetrySendPiggyConfirm();
                if (dialogResultRetry)
                {
                    await PiggyPushPosTransaction(transactionId);
                }
            }
        }

        /// <summary>
        /// Returns true when the user confirms the retry prompt and false when it is cancelled, so
        /// each caller decides what a retry means for it.
        /// </summary>
        private async Task<bool> RetrySendPiggyConfirm()
        {
            DialogOptions dialogOptions = new DialogOptions() { MaxWidth = MaxWidth.ExtraLarge, NoHeader = false, FullWidth = false, CloseButton = false, CloseOnEscapeKey = false, DisableBackdropClick = true };
            DialogParameters parameters = new DialogParameters
            {
                ["Message"] = L["DalleRio.Web.Client.Pages.Order.Piggy.Retry.Dialog.Message"].Value,
            };
            DialogResult result = await DialogService.Show<YesNoPrompt>(L["DalleRio.Web.Client.Pages.Order.Piggy.Retry.Dialog.Header"].Value, parameters, dialogOptions).Result;
            if (result.Canceled)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Marks an external order as Ready and reports a refusal in a snackbar instead of
        /// throwing.
        /// </summary>
        private async Task SetStatusForTakeawayOrders(Guid externalOrderId)
        {
            try
            {
                var resultStatus = await WebApiClient.Stores.Orders.External.Actions.SetStatusAsync(StoreId.Value, externalOrderId, ExternalOrderStatusTypes.Ready);
                if (!resultStatus.Success)
                {
                    // On a failed status call the raw response body is parsed as JSON into a
                    // dynamic object so its Message can be shown; a body that is not JSON, or a
                    // failed read, ends in the catch below.
                    dynamic result = JsonConvert.DeserializeObject<object>(resultStatus.HttpResponseMessage.Content.ReadAsStringAsync().GetAwaiter().GetResult());
                    Snackbar.Add($"{L["DalleRio.Web.Client.Pages.Order.OrderList.CouldntUpdateStatusOrder"]} : {result.Message}", Severity.Error);
                }
            }
            catch (Exception e)
            {
                ErrorHandler.ProcessError(e);
            }
        }
        /// <summary>
        /// Opens the payment dialog for the order and, on success, stores the chosen payments in
        /// Payments for SetOrderModel to put on the order; any false result leaves Payments
        /// unchanged.
        /// </summary>
        protected async Task<bool> GetPaid(ExternalOrderViewModel content)
        {
            try
            {
                var paymentResult = await PaymentBase.ShowDialogAsync(DialogService, content.OrderId, content.Order.DisplayTicketNumber.ToString(), content.Order.SalesAreaType, content.Order.Amount, ErrorHandler);
                if (paymentResult.Canceled)
                {
                    Snackbar.Add(L["DalleRio.Web.Client.Pages.Order.NewOrder.PaymentCancelled"], Severity.Warning);
                    return false;
                }
                var payments = paymentResult.Data as List<OrderPayment>;
                // With EnforcePayment on, the payments must cover OrderTotal: a 25.00 total with
                // payments of 10 and 10 sums to 20 and is refused, while 30 passes, so overpayment
                // is allowed; with it off any sum is accepted.
                if (StoreOrderSettings.EnforcePayment)
                    if (payments.Sum(x => x.Value) < OrderTotal)
                    {
                        Snackbar.Add(L["DalleRio.Web.Client.Pages.Order.NewOrder.PaymentNotCompleted"], Severity.Warning);
                        return false;
                    }

                this.Payments = payments.ToList();
                return true;

            }
            catch (Exception ex)
            {
                // Errors from the dialog or the sum are reported and end with false.
                ErrorHandler.ProcessError(ex);
            }
            return false;
        }


        /// <summary>
        /// Builds the view model to save from page state, reading Payments, Discounts,
        /// ShoppingCarts and the selected menu, sales area and channel.
        /// </summary>
        public ExternalOrderViewModel SetOrderModel()
        {
            // Street and StreetNo are joined with one space, e.g. "Main Road" and "12" become
            // "Main Road 12"; SelectedCustomer splits this back at the last space.
            Order.Customer.Street = Order.Customer.Street + " " + StreetNo;
            Order.Customer.StoreId = StoreId.Value;
            var createdAt = DateTime.UtcNow;
            var selectedTime = GetSelectedTime();
            // The promised time comes from CalculatePromisedAtService using the ASAP toggle, the
            // sales area type, the creation time, the selected time and the delivery fee's extra
            // delivery time.
            var promisedAt = CalculatePromisedAtService.Calculate(IsCheckedOPromisedButton, SelectedSalesArea.SalesAreaType.Value, createdAt, selectedTime, selectedTime, null, DeliveryFeeModel.ExtraDeliveryTime);

            Discounts.ForEach(x => { x.BatchIndex = 0; });

            var depositTax = SelectedMenu.MasterData.Tax.Taxes.FirstOrDefault(x => x.Percentage == 0);

            //Dissociate gift card to impress on all receipt
            var outputGiftCards = ShoppingCarts.Where(x => x.Product.ChoiseProduct.Product.IsGiftCard).SelectMany(cart => Enumerable.Repeat(cart, cart.Quantity)).ToList();
            // Each gift-card cart is repeated Quantity times, the count being read when ToList
            // runs before this loop, and every entry then gets Quantity 1, so a cart of 3 gift
            // cards gives three lines of 1.
            Parallel.ForEach(outputGiftCards, (item) => { item.Quantity = 1; });
            var orderLines = new List<ShoppingCart>();
            // Gift-card lines come first, followed by all other carts in their original order.
            orderLines.AddRange(outputGiftCards);
            orderLines.AddRange(ShoppingCarts.Where(x => !x.Product.ChoiseProduct.Product.IsGiftCard));

            // In edit mode the Ids of the order being edited are carried over, otherwise they are
            // Guid.Empty; Status is always New, and only choices with SelectedQuantity above zero,
            // from all choice groups, become nested lines.
            var commerce = new ExternalOrderViewModel
            {
                Id = IsEditMode ? EditingExternalOrder.Id : Guid.Empty,
                ASAP = IsCheckedOPromisedButton,
                CreatedAt = createdAt,
                PromisedAt = promisedAt,
                OrderSort = promisedAt,
                Customer = Order.Customer,
                CustomerId = IsEditMode ? EditingExternalOrder.CustomerId : Guid.Empty,
                DeliveryFee = OrderDeliveryFee,
                SalesChannelId = SelectedSalesChannelId,
                StoreId = StoreId.Value,
                OrderId = IsEditMode ? EditingExternalOrder.OrderId : Guid.Empty,
                Order = new OrderViewModel
                {
                    Id = IsEditMode ? EditingExternalOrder.Order.Id : Guid.Empty,
                    Comment = Order.Remarks,
                    StoreId = StoreId.Value,
                    ProductLineId = SelectedMenu.ProductLineId,
                    CreatedAt = createdAt,
                    OrderType = OrderTypes.Internal,
                    Amount = OrderTotal,
                    DisplayTicketNumber = DisplayTicketNumber,
                    OrderLines = orderLines.Select(
                        item => new OrderLineViewModel
                        {
                            Id = item.Id != Guid.Empty ? item.Id : Guid.Empty,
                            PublicId = item.PublicId,
                            Name = item.Product.ChoiseProduct.Product.Name,
                            Price = item.Price,
                            Quantity = item.Quantity,
                            Choices = item.Product.ChoiseProduct.ChoiceGroups.SelectMany(x => x.Choices.Where(y => y.SelectedQuantity > 0)).Select(o => new OrderLineViewModel()
                            {
                                PublicId = o.PublicId,
                                Name = o.Name,
                                Quantity = o.SelectedQuantity,
                                Price = o.Price,
                            }).ToList(),
                        }).ToList(),
                    Payments = Payments,
                    Discounts = Discounts,
                    SalesAreaId = SelectedSalesArea.Id,
                    SalesAreaType = SelectedSalesArea.SalesAreaType.Value,
                },
                Status = ExternalOrderStatusTypes.New,
                ProfileId = ProfileId,
            };
            return commerce;
        }

        /// <summary>
        /// Empty names start no search; others search by name, and SearchCustomer itself hides the
        /// panel for names under 3 characters.
        /// </summary>
        public async Task CustomerNameChangedAsync(string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                await SearchCustomer(value, true);
            }
        }

        /// <summary>
        /// Sets IsPhoneNumberValid and returns it; a failing number is checked against the store's
        /// country code and shows a warning under Warn and an error under any other validation
        /// type.
        /// </summary>
        private async Task<bool> ValidatePhoneNumberAccToSetting()
        {
            PhoneValidationTypes phoneValidationType = (PhoneValidationTypes)StoreOrderSettings.PhoneValidationType;

            // return true when phonenumber is empty or validation is off
            if (string.IsNullOrEmpty(Order.Customer.PhoneNumber)
                || phoneValidationType == PhoneValidationTypes.None)
            {
                IsPhoneNumberValid = true;
                return IsPhoneNumberValid;
            }

            var phoneNumber = Order.Customer.PhoneNumber;
            var countryIsoTAG = await GetISOCountryFieldByCurrentStoreAsync();

            IsPhoneNumberValid = phoneNumber.IsValidPhoneNumber(countryIsoTAG);

            if (!IsPhoneNumberValid)
            {
                // display different messages
                if (phoneValidationType == PhoneValidationTypes.Warn)
                {
                    Snackbar.Add(L["DalleRio.Web.Client.Pages.Order.NewOrder.PhoneValidationWarningMessage"].Value, Severity.Warning);
                }
                else
                    Snackbar.Add(L["DalleRio.Web.Client.Pages.Order.NewOrder.PhoneValidationStrictMessage"].Value, Severity.Error);           
            }

            return IsPhoneNumberValid;
        }

        /// <summary>
        /// Normalises the typed number before a phone search: spaces are removed and one leading 0
        /// is dropped, so "06 12 34" becomes "61234"; null or blank input starts no search.
        /// </summary>
        public async Task PhoneNumberChangedAsync(string value)
        {
                       
            if (value.IsNullOrWhiteSpace())
            {
                return;
            }

            value = value.Replace(" ", string.Empty);
            
            // Check if first number is '0'
            string modifiedValue;
            if (value[0] == '0')
            {
                modifiedValue = value[1..];
            }
            else
            {
                modifiedValue = value;
            }
            
            await SearchCustomer(modifiedValue, false);
        }

        /// <summary>
        /// Validates the phone number, then closes the search; Task.Delay throws when _tokenSource
        /// is cancelled during the wait, as SearchCustomer does for each new search, which ends the
        /// method before validation.
        /// </summary>
        public async Task PhoneNumberBlur()
        {
            // Wait for item selected, if not bluuring will cancel
            await Task.Delay(TimeSpan.FromMilliseconds(100), _tokenSource.Token);
            await ValidatePhoneNumberAccToSetting();
            // Nothing more happens without an order, a customer, any search results or a phone
            // number.
            if (Order == null || Order.Customer == null || !Customers.Any() || string.IsNullOrEmpty(Order.Customer.PhoneNumber))
                return;

            // A single match is selected at once; with several, the open panel stays for one more
            // second.
            if (Order.Customer.PhoneNumber.Length >= 3 && ShowSearchPanel)
            {
                // Only one customer, then select customer
                if (Customers.Count == 1)
                {
                    await SelectedCustomer(Customers.First());
                }
                else
                {
                    // The one-second wait uses the same token, so a new search started meanwhile
                    // cancels the hiding.
                    await Task.Delay(TimeSpan.FromSeconds(1), _tokenSource.Token);
                    ShowSearchPanel = false;
                }
               
            }
        }


        /// <summary>
        /// Like PhoneNumberBlur without validation or auto-selection: with results and a name of 3
        /// or more characters, the open panel closes after one second unless a new search cancels
        /// the wait.
        /// </summary>
        public async Task CustomerNameBlur()
        {
            if (Order == null || Order.Customer == null || !Customers.Any() || string.IsNullOrEmpty(Order.Customer.Name))
                return;

            if (Order.Customer.Name.Length >= 3 && ShowSearchPanel)
            {
                await Task.Delay(TimeSpan.FromSeconds(1), _tokenSource.Token);
                ShowSearchPanel = false;
            }
        }

        /// <summary>
        /// Shared search entry for the name and phone fields; switching between name and phone
        /// search resets RowCount to 10 and clears Customers so results of the other kind are not
        /// kept.
        /// </summary>
        public async Task SearchCustomer(string searchTerm, bool searchByName)
        {
            if (SearchByName != searchByName)
            {
                RowCount = 10;
                Customers.Clear();
            }

            SearchTerm = searchTerm;
            SearchByName = searchByName;
           
            // From 3 characters, each call cancels the pending search and starts a fresh token, so
            // only the last input within a second reaches the fetch; shorter terms cancel any
            // pending search and hide the panel.
            if (SearchTerm.Length >= 3)
            {
                _tokenSource.Cancel();
                _tokenSource = new();
                await ShowPopup(_tokenSource.Token);
            }
            else
            {
                _tokenSource.Cancel();
                ShowSearchPanel = false;
            }
        }

        /// <summary>
        /// Waits one second on the token, then fetches customers and opens the panel only when
        /// results exist; a cancelled token makes Task.Delay throw, so superseded searches end
        /// there.
        /// </summary>
        public async Task ShowPopup(CancellationToken token)
        {
            await Task.Delay(TimeSpan.FromSeconds(1), token);
            if (!token.IsCancellationRequested)
            {
                // SelectedCustomer sets IsAvailableForSearching to false, which keeps later
                // searches from reopening the panel after a choice.
                if (IsAvailableForSearching)
                {
                    await GetCustomersAsync();
                    if (Customers.Any())
                        ShowSearchPanel = true;
                }
            }
        }

        /// <summary>
        /// Grows the page size by 10, e.g. from 10 to 20, and refetches.
        /// </summary>
        public async Task LoadMore()
        {
            RowCount += 10;
            await GetCustomersAsync();
        }

        /// <summary>
        /// Applies the chosen customer, loads its internal remarks and splits the stored street at
        /// the last space: "Main Road 12" gives Street "Main Road" and StreetNo "12".
        /// </summary>
        protected async Task SelectedCustomer(Web.Domain.Models.Resources.Order.Customer customer)
        {
            IsAvailableForSearching = false;
            Order.Customer = customer;

            try
            {                
                await GetCustomerInternalRemarks();
                var fullstreet = Order.Customer.Street;
                Street = Order.Customer.Street = fullstreet.Substring(0, fullstreet.LastIndexOf(" ")).Trim();
                StreetNo = fullstreet.Substring(fullstreet.LastIndexOf(" "), fullstreet.Length - fullstreet.LastIndexOf(" ")).Trim();
            }
            catch
            {
                // A street without a space makes Substring throw, leaving the street whole and
                // StreetNo empty; a throw while loading remarks skips the split the same way.
                StreetNo = string.Empty;
            }

            // The panel closes and the phone number is validated in every case.
            Close();
            await ValidatePhoneNumberAccToSetting();
        }

        protected void Close()
        {
            ShowSearchPanel = false;
        }

        /// <summary>
        /// Opens customer details; when the dialog returns an order id to copy, that order's lines
        /// are added to the basket.
        /// </summary>
        protected async Task OpenCustomerDetail()
        {
            try
            {
                var modalResult = await CustomerBase.ShowDialogAsync(L[
                        "DalleRio.Web.Client.Pages.Customer.CustomerDetails"], DialogService,
                    Order.Customer.Id, null);

                if (!modalResult.Canceled)
                {
                    // There can be a requested order, copy to basket
                    var customerResult = modalResult.Data as CustomerDialogResult;
                    if (customerResult.CopyExternalOrderId != null)
                        await SetLoadingAndCopyOrderToBasketAsync(customerResult.CopyExternalOrderId.Value);
                }
            }
            catch (Exception e)
            {
                ErrorHandler.ProcessError(e);
            }
            
        }

        protected async Task<FlatMenu> GetFlatMenuAsync(Guid salesChannelId, Guid salesAreaId, MenuCollection menuCollection)
        {
            var menu = await menuCollection.GetFlatMenuAsync(WebApiClient, salesChannelId, salesAreaId);
            return menu;
        }
        
        /// <summary>
        /// IsCopyingOrderToBasket is true while lines are copied and is reset in finally, so an
        /// error, which is reported rather than thrown, never leaves it set.
        /// </summary>
        private async Task SetLoadingAndCopyOrderToBasketAsync(Guid externalOrderId)
        {
            IsCopyingOrderToBasket = true;
            try
            {
                await AddLinesFromExernalOrderAsync(externalOrderId);
            }
            catch (Exception e)
            {
                ErrorHandler.ProcessError(e);
            }
            finally
            {
                IsCopyingOrderToBasket = false;
            }
            
        }
    }
}
