/*
 * Handles the new-order page's actions: removing cart lines, resetting the form, choosing a sales
 * area and saving the order. SaveOrder checks the phone number, asks for confirmation where
 * needed, then updates the order in edit mode or creates a new one through the web API. Payment is
 * collected through HandlePayment in a retry loop: before the update in edit mode, and after a
 * successful create for new orders. After a successful save, RemoveAllShoppingCart resets the page
 * state and the customer screen is notified; IsSaveButtonProcess is cleared in the finally block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DalleRio.Application;
using DalleRio.Application.Client.Components.Modals;
using DalleRio.Application.Menu.Composition;
using DalleRio.Application.Options;
using DalleRio.Web.Client.Pages.Order.Model;
using DalleRio.Web.Clients;
using DalleRio.Web.Domain;
using DalleRio.Web.Domain.Models.Resources.Order;
using DalleRio.Web.Domain.Models.Views;
using DalleRio.Web.Domain.Models.Views.Orders;
using DalleRio.Web.Domain.Options;
using DalleRio.Web.Domain.Settings;
using DalleRio.Web.Domain.Enums;
using MudBlazor;
using Newtonsoft.Json;

namespace DalleRio.Web.Client.Pages.Order.NewOrder
{
    using Customer = DalleRio.Web.Domain.Models.Resources.Order.Customer;

    public partial class NewOrderBase : WebPageComponentBase
    {
        #region Buttons

        private async Task RemoveProduct(Guid productId)
        {
            // First throws if no cart line has this product id; if several lines share it, only
            // the first one found is removed.
            var cartToRemove = ShoppingCarts.First(x => x.ProductId == productId);
            ShoppingCarts.Remove(cartToRemove);
            // The save button and the customer-facing screen are refreshed after every removal so
            // both reflect the shorter cart.
            SetSaveButtonView();
            await SendCustomerScreenUpdateAsync();
        }

        public async Task ClearRemarks(ShoppingCart shoppingCart)
        {
            // The remarks are emptied before ToggleOpen runs, so it receives the cart without
            // remarks.
            shoppingCart.Remarks = string.Empty;
            await ToggleOpen(shoppingCart);
        }

        #endregion

        #region Method

        /// <summary>
        /// True as soon as any customer field, the street number, the order remarks or a cart line
        /// holds content; an unchecked promised toggle alone also counts as a non-empty order.
        /// </summary>
        public bool IsOrderNotEmpty =>
            Order.Customer.PhoneNumber.IsNotNullOrWhiteSpace() ||
            Order.Customer.Name.IsNotNullOrWhiteSpace() ||
            Order.Customer.EmailAddress.IsNotNullOrWhiteSpace() ||
            Order.Customer.Company.IsNotNullOrWhiteSpace() ||
            Order.Customer.ZipCode.IsNotNullOrWhiteSpace() ||
            StreetNo.IsNotNullOrWhiteSpace() ||
            Order.Customer.Street.IsNotNullOrWhiteSpace() ||
            Order.Customer.City.IsNotNullOrWhiteSpace() ||
            !IsCheckedOPromisedButton ||
            Order.Remarks.IsNotNullOrWhiteSpace() ||
            ShoppingCarts.Any();

        /// <summary>
        /// Brings the page back to a fresh new-order state and leaves edit mode; it is called after
        /// every successful save and when an edit is abandoned at the payment prompt.
        /// </summary>
        public async Task RemoveAllShoppingCart()
        {
            IsEditMode = false;
            SetIsCheckOPromised();
            OrderDate = DateTime.Now.Date;
            Payments = new List<OrderPayment>();
            Customers = new List<Customer>();
            HasLocationError = false;
            LockLocationControls = false;
            // A new Customer is attached so later reads of Order.Customer, such as in
            // IsOrderNotEmpty, have an object to read from.
            Order = new NewOrderViewModel { Customer = new Customer() };
            ShoppingCarts = new List<ShoppingCart>();
            // Discounts is cleared in place rather than replaced, unlike the lists above, so any
            // other holder of the same list sees it empty too.
            Discounts.Clear();
            StreetNo = string.Empty;
            Street = string.Empty;
            SaveButton.Color = Color.Success;
            SaveButton.TooltipMessage = string.Empty;
            // When LockSalesAreaSelection is set, this only shows a warning and the previously
            // selected sales area stays in place after the reset.
            SelectSalesArea(DefaultSalesArea);
            SetSaveButtonView();
            await SendCustomerScreenUpdateAsync();
        }

        protected void SelectSalesArea(SalesArea salesArea)
        {
            // A locked selection leaves SelectedSalesArea, TimeValue and the promised flag
            // unchanged.
            if (LockSalesAreaSelection)
            {
                Snackbar.Add(L["DalleRio.Web.Client.Pages.Order.NewOrder.SelectionLocked"], Severity.Warning);
                return;
            }
            // The area is assigned first so the promise time and promised flag are recomputed
            // after the change.
            SelectedSalesArea = salesArea;
            TimeValue = SetPromiseAtTime();
            SetIsCheckOPromised();
        }

        public async Task SaveOrder()
        {
            // A failed phone check stops the save only when the store uses Strict validation; with
            // any other type the save continues. This check sits outside the try, so its
            // exceptions are not handled by the catch below.
            if (!await ValidatePhoneNumberAccToSetting() && StoreOrderSettings.PhoneValidationType == (int)PhoneValidationTypes.Strict) return;

            try
            {
                if (IsEditMode)
                {
                    // The user must confirm changing an existing order; Escape and backdrop clicks
                    // cannot close this dialog.
                    var dialog = await DialogService.Show<YesNoPrompt>(L["DalleRio.Web.Client.Pages.Order.NewOrder.Confirm"],
                        new DialogParameters { { "Message", L["DalleRio.Web.Client.Pages.Order.NewOrder.YouAreChangingExistingOrder"].Value } },
                        new DialogOptions { MaxWidth = MaxWidth.ExtraLarge, NoHeader = false, FullWidth = false, CloseButton = false, CloseOnEscapeKey = false, DisableBackdropClick = true }).Result;

                    if (dialog.Canceled) return;
                }

                // Without a store id the save ends silently.
                if (StoreId is null || StoreId == Guid.Empty) return;

                // Delivery orders missing a phone number or street need explicit confirmation
                // before continuing.
                if (IsSalesAreaSelectedOfType(SalesAreaTypes.Delivery))
                {
                    if (Order.Customer.PhoneNumber.IsNullOrWhiteSpace() ||
                        Order.Customer.Street.IsNullOrWhiteSpace())
                    {
                        var confirmResult = await DialogService.Show<NewOrderConfirmDialog>().Result;
                        if (confirmResult.Canceled) return;
                    }
                }

                if (IsEditMode)
                {
                    // When recorded payments exceed the new total, for example 30 paid against a
                    // total reduced to 25, a negative-payment dialog is shown; its result is not
                    // inspected, so the save continues either way.
                    if (Payments.Sum(x => x.Value) > decimal.Zero)
                    {
                        if (Payments.Sum(x => x.Value) > OrderTotal)
                        {
                            var options = new DialogOptions
                            {
                                MaxWidth = MaxWidth.ExtraLarge,
                                NoHeader = false,
                                FullWidth = false,
                                CloseButton = false,
                                CloseOnEscapeKey = false,
                                DisableBackdropClick = true
                            };

                            var parameters = new DialogParameters
                            {
                                { "Title", L["DalleRio.Web.Client.Pages.Order.ConfirmDialog.NegativePayment.Header"].Value },
                                { "Message", L["DalleRio.Web.Client.Pages.Order.ConfirmDialog.NegativePayment.EditMode.Message"].Value },
                            };

                            await DialogService.Show<NegativePaymentConfirmDialog>("", parameters, options).Result;
                        }
                    }
                }

                var order = SetOrderModel();
                // Only the outgoing model's phone number is formatted with the store's ISO
                // country; the page's own value stays as typed.
                order.Customer.PhoneNumber = this.Order.Customer.PhoneNumber.FormatPhoneNumber((await GetISOCountryFieldByCurrentStoreAsync()));

                IsSaveButtonProcess = true;

                if (IsEditMode)
                {
                    // Payment is retried until HandlePayment succeeds; cancelling the prompt
                    // resets the form and returns before UpdateAsync, so the existing order is
                    // left unchanged.
                    while (!await HandlePayment(order))
                    {
                        var result = await YesNoPromptBase.ShowDialogAsync(DialogService, L["DalleRio.Web.Client.Pages.Order.NewOrder.PaymentRequired"], L["DalleRio.Web.Client.Pages.Order.NewOrder.PaymentRequiredTryAgain"], true, false);

                        if (result.Canceled)
                        {
                            await RemoveAllShoppingCart();
                            return;
                        }
                    }

                    var response = await WebApiClient.Stores.Orders.External.UpdateAsync(StoreId.Value, order);

                    if (response.Success)
                    {
                        Snackbar.Add(L["DalleRio.Web.Client.Pages.Order.NewOrder.OrderUpdated"], Severity.Success);
                        await RemoveAllShoppingCart();
                    }
                    else
                    {
                        // The error body is parsed as JSON and its Message inserted into the
                        // localized text; a non-JSON body makes DeserializeObject throw, which the
                        // catch reports.
                        var result = await response.HttpResponseMessage.Content.ReadAsStringAsync();
                        var errorObject = JsonConvert.DeserializeObject<dynamic>(result);
                        ErrorHandler.Error(string.Format(L["DalleRio.Web.Client.Pages.Order.NewOrder.OrderCouldntUpdated"], (string)errorObject.Message));
                    }
                }
                else
                {
                    // New orders are created first, and payment is requested afterwards against
                    // the order returned by the server.
                    var response = await WebApiClient.Stores.Orders.External.CreateAsync(StoreId.Value, order);

                    if (response.Success)
                    {
                        while (!await HandlePayment(response.Content))
                        {
                            var result = await YesNoPromptBase.ShowDialogAsync(DialogService, L["DalleRio.Web.Client.Pages.Order.NewOrder.PaymentRequired"], L["DalleRio.Web.Client.Pages.Order.NewOrder.PaymentRequiredTryAgain"], true, false);

                            if (result.Canceled)
                            {
                                // When payment is abandoned, the created order is marked as not
                                // fully paid and then set to Incomplete; the status is only
                                // changed if the comment succeeded, and either failure asks the
                                // user to do it manually.
                                var status = await WebApiClient.Stores.Orders.External.Actions.SetCommentAsync(
                                    response.Content.StoreId,
                                    response.Content.Id,
                                    response.Content.OrderId,
                                    L["DalleRio.Web.Client.Pages.Order.NewOrder.NotFullyPaid"]);

                                if (status.Success)
                                {
                                    if (!(await WebApiClient.Stores.Orders.External.Actions.SetStatusAsync(response.Content.StoreId, response.Content.Id, ExternalOrderStatusTypes.Incomplete)).Success)
                                    {
                                        await PromptBase.ShowDialogAsync(DialogService, L["Error"].Value, L["DalleRio.Web.Client.Pages.Order.TryManually"].Value, L["OK"].Value, new DialogOptions(), Color.Success);
                                    }
                                }
                                else
                                {
                                    await PromptBase.ShowDialogAsync(DialogService, L["Error"].Value, L["DalleRio.Web.Client.Pages.Order.TryManually"].Value, L["OK"].Value, new DialogOptions(), Color.Success);
                                }

                                // The form is reset and the customer screen completed even when
                                // marking the order failed.
                                await RemoveAllShoppingCart();
                                await SendCustomerScreenCompletedAsync();
                                return;
                            }
                        }

                        // Reached only once payment succeeded or was not required.
                        Snackbar.Add(L["DalleRio.Web.Client.Pages.Order.NewOrder.OrderCreated"], Severity.Success);
                        await RemoveAllShoppingCart();
                        await SendCustomerScreenCompletedAsync();

                        // Takeaway orders, in store or outside, are finalized right away when the
                        // store setting asks for it.
                        if (StoreOrderSettings.IsFinalizeTakeoutOrdersDirectly && response.Content.Order.SalesAreaType is SalesAreaTypes.TakeawayInStore or SalesAreaTypes.TakeawayOutsideStore)
                        {
                            await SetStatusForTakeawayOrders(response.Content.Id);
                        }

                        // These run after the form reset, so they rely on response.Content and
                        // StoreId rather than page state.
                        await SendPiggy(response.Content);
                        await WebApiClient.Stores.Orders.External.Actions.SendOrderReceiptEventAsync(StoreId.Value, response.Content.Id);
                    }
                    else
                    {
                        var result = await response.HttpResponseMessage.Content.ReadAsStringAsync();
                        var errorObject = JsonConvert.DeserializeObject<dynamic>(result);
                        ErrorHandler.Error(string.Format(L["DalleRio.Web.Client.Pages.Order.NewOrder.OrderCouldntCreate"], (string)errorObject.Message));
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception from dialogs, API calls or payment handling is routed to the error
                // handler.
                ErrorHandler.ProcessError(e);
            }
            finally
            {
                // Runs on every exit, including the early returns, so the save button is always
                // released.
                IsSaveButtonProcess = false;
            }
        }

        /// <summary>
        /// Returns false only when the selected area is not delivery, the payment screen is
        /// enabled, GetPaid reports false and payment is enforced; in every other case it returns
        /// true, and delivery orders never reach GetPaid.
        /// </summary>
        private async Task<bool> HandlePayment(ExternalOrderViewModel content)
        {
            if (!IsSalesAreaSelectedOfType(SalesAreaTypes.Delivery) && StoreOrderSettings.ShowPaymentScreen)
            {
                if (await GetPaid(content) is false)
                    if (StoreOrderSettings.EnforcePayment is true)
                        return false;
            }

            return true;
        }

        private async Task SendPiggy(ExternalOrderViewModel response)
        {
            // The settings are scoped to the current store before ApiKey is read; an empty key
            // skips the prompt entirely.
            await PiggySettings.SetStoreScopeAsync(StoreId.Value);

            if (PiggySettings.ApiKey.IsNullOrEmpty()) return;

            var result = await DialogService.Show<YesNoPrompt>(L["DalleRio.Web.Client.Pages.Order.Piggy.Dialog.Header"].Value,
                new DialogParameters { { "Message", L["DalleRio.Web.Client.Pages.Order.Piggy.Dialog.Message"].Value } },
                new DialogOptions { MaxWidth = MaxWidth.ExtraLarge, NoHeader = false, FullWidth = false, CloseButton = false, CloseOnEscapeKey = false, DisableBackdropClick = true }).Result;

            // Declining the prompt sends nothing.
            if (result.Canceled) return;

            await SendPiggyProcess(response);
        }
        #endregion
    }
}
