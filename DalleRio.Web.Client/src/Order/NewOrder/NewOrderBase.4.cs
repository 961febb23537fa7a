/*
 * Holds the state of the order being built (cart lines, customers, payments, discounts, delivery
 * fee data) and the page helpers that act on it. Promise time and date come from edit mode or from
 * the selected sales area plus the store's average delivery or take-out minutes, and
 * PromisaAtValidation compares the user's chosen date and time against them to set the warning
 * icons. Cart changes are pushed over SignalR to a customer screen group named after
 * CustomerScreenState.TargetName. SetSaveButtonView applies its blocking rules in a fixed order,
 * so a later rule overwrites the colour and tooltip of an earlier one.
 */
using System.Collections.Concurrent;
using System.ComponentModel.DataAnnotations;
using Blazored.Modal;
using DalleRio.Application;
using DalleRio.Application.Authorization.Claims;
using DalleRio.Application.Client.Components.Discount;
using DalleRio.Application.Client.Components.Discount.Models;
using DalleRio.Application.Client.Components.Menus;
using DalleRio.Application.Menu.Composition;
using DalleRio.Application.Menu.Engine;
using DalleRio.Application.Menu.Flat;
using DalleRio.Application.Persistence.Common;
using DalleRio.Application.SignalR.Message;
using DalleRio.Web.Client.Pages.CustomerScreen;
using DalleRio.Web.Client.Pages.Order.Model;
using DalleRio.Web.Client.Pages.Order.OrderDetail;
using DalleRio.Web.Domain;
using DalleRio.Web.Domain.Enums;
using DalleRio.Web.Domain.Models.AddressFinder.Response;
using DalleRio.Web.Domain.Models.Resources.Order;
using DalleRio.Web.Domain.Models.Views;
using DalleRio.Web.Domain.Models.Views.Orders;
using DalleRio.Web.Domain.Settings;
using Microsoft.AspNetCore.Components;
using MudBlazor;
using Newtonsoft.Json;
using Blazored.Toast.Services;

#pragma warning disable CS0659, CS0661

namespace DalleRio.Web.Client.Pages.Order.NewOrder;

using Customer = DalleRio.Web.Domain.Models.Resources.Order.Customer;

public partial class NewOrderBase : WebPageComponentBase
{
    #region Public Propertiesses

    #region Varibales

    public int RowCount { get; set; } = 10;
    /// <summary>
    /// Set back to true by OnFocusForSearching whenever the search field gains focus.
    /// </summary>
    public bool IsAvailableForSearching { get; set; } = true;

    private bool _isCheckedOPromisedButton = true;
    private DateTime _orderDate = DateTime.Now.Date;
    private readonly Dictionary<string, Location> _cachedLocations = new Dictionary<string, Location>();
    private CancellationTokenSource _tokenSource = new CancellationTokenSource();
    private readonly CancellationTokenSource _promisedDateTokenSource = new CancellationTokenSource();

    #endregion

    #region Model

    /// <summary>
    /// Read-only reference; SetSaveButtonView changes its colour, disabled flag and tooltip in
    /// place instead of replacing it.
    /// </summary>
    protected SaveButtonViewModel SaveButton { get; } = new SaveButtonViewModel();

    public DeliveryFeeModel DeliveryFeeModel { get; set; } = new DeliveryFeeModel();

    public NewOrderViewModel Order { get; set; } = new NewOrderViewModel();

    public ExternalOrderViewModel EditingExternalOrder { get; set; } = new ExternalOrderViewModel();

    public List<ShoppingCart> ShoppingCarts { get; set; } = new List<ShoppingCart>();

    public List<Customer> Customers { get; set; } = new List<Customer>();

    protected List<OrderPayment> Payments { get; set; } = new List<OrderPayment>();

    protected List<OrderDiscountViewModel> Discounts = new List<OrderDiscountViewModel>();

    #endregion

    #region Common

    protected DalleRio.Application.Client.Components.Menus.Menus RefMenus { get; set; } = new DalleRio.Application.Client.Components.Menus.Menus();

    public bool MenuIsLoading { get; set; } = true;

    protected bool IsPhoneNumberValid { get; set; } = true;

    #endregion

    #endregion

    #region Common Method

    /// <summary>
    /// Returns only a time of day, so the date part is dropped: at 23:50 with a 30 minute average
    /// delivery time the result is 00:20. Edit mode keeps the time already on OrderDate.
    /// </summary>
    private TimeSpan SetPromiseAtTime()
    {
        if (IsEditMode)
        {
            return OrderDate.TimeOfDay;
        }

        if (IsSalesAreaSelectedOfType(SalesAreaTypes.Delivery))
        {
            return DateTime.Now.AddMinutes(StoreOrderSettings.AverageDeliveryTime).TimeOfDay;
        }

        if (IsSalesAreaSelectedOfType(SalesAreaTypes.TakeOut))
        {
            return DateTime.Now.AddMinutes(StoreOrderSettings.AverageTakeoutTime).TimeOfDay;
        }

        return DateTime.Now.TimeOfDay;
    }

    /// <summary>
    /// Full local date and time, unlike SetPromiseAtTime; in edit mode it returns the PromisedAt
    /// value stored on the order being edited.
    /// </summary>
    private DateTime GetPromiseDate()
    {
        if (IsEditMode)
        {
            return (EditingExternalOrder).PromisedAt;
        }

        if (IsSalesAreaSelectedOfType(SalesAreaTypes.Delivery))
        {
            return DateTime.Now.AddMinutes(StoreOrderSettings.AverageDeliveryTime);
        }

        if (IsSalesAreaSelectedOfType(SalesAreaTypes.TakeOut))
        {
            return DateTime.Now.AddMinutes(StoreOrderSettings.AverageTakeoutTime);
        }

        return DateTime.Now;
    }

    /// <summary>
    /// Sets at most one of the two warning icons. ASAP clears both, and so does a chosen date later
    /// than the promise date. An earlier date shows the date warning. On the same day the times are
    /// compared.
    /// </summary>
    public void PromisaAtValidation()
    {
        if (IsCheckedOPromisedButton)
        {
            ShowWarningTimeIcon = false;
            ShowWarningDateIcon = false;
            return;
        }

        if (OrderDate.Date > GetPromiseDate().Date)
        {
            ShowWarningTimeIcon = false;
            ShowWarningDateIcon = false;
            return;
        }

        if (OrderDate.Date < GetPromiseDate().Date)
        {
            ShowWarningDateIcon = true;
            ShowWarningTimeIcon = false;
            return;
        }

        // Both sides are compared in UTC, because GetSelectedTime also converts to UTC. Example:
        // promise 19:20, selected 19:00 on the same day, so the time warning shows.
        var promiseDate = GetPromiseDate().ToUniversalTime();
        if (GetSelectedTime() < promiseDate)
        {
            ShowWarningTimeIcon = true;
            ShowWarningDateIcon = false;
        }
        else
        {
            ShowWarningTimeIcon = false;
            ShowWarningDateIcon = false;
        }
    }

    /// <summary>
    /// Publishes only for take-out or drive-thru orders, and only when a customer screen target
    /// name is set. Each cart line is projected to a lighter object whose Choices flatten the
    /// choices of every choice group of the product. The projection is a deferred LINQ query, not a
    /// materialized list.
    /// </summary>
    private async Task SendCustomerScreenUpdateAsync()
    {
        if (IsSalesAreaSelectedOfType(SalesAreaTypes.TakeOut) || IsSalesAreaSelectedOfType(SalesAreaTypes.DriveThru))
        {
            if (CustomerScreenState.TargetName.IsNotNullOrWhiteSpace())
            {
                var optimizedShoppingCart =

                    ShoppingCarts.Select(i => new CustomerScreenBase.OptimizedShoppingCart()
                        {
                            Name = i.MenuName,
                            Price = i.Price,
                            Quantity = i.Quantity,
                            ProductGroupName = i.ProductGroupName,
                            Remarks = i.Remarks,
                            Choices = i.Product.ChoiseProduct.ChoiceGroups.SelectMany(a => a.Choices).Select(c =>
                                new CustomerScreenBase.OptimizedShoppingCartChoice()
                                {
                                    Name = c.Name,
                                    Price = c.Price,
                                    Quantity = c.SelectedQuantity
                                }).ToList()
                        }
                    );

                // The same group name is used by SendCustomerScreenCompletedAsync, so both
                // messages reach the same screen.
                await this.SignalRMessagePublisher.PublishAsync(builder => builder
                    .ForGroup(GetCustomerScreenGroupName())
                    .WithRoutingKey("customer-screen.order.updated")
                    .WithContent(optimizedShoppingCart)
                    .Build());
            }
        }
    }

    /// <summary>
    /// Unlike the update message, this has no sales area check and only signals completion with a
    /// content of true.
    /// </summary>
    private async Task SendCustomerScreenCompletedAsync()
    {
        if (CustomerScreenState.TargetName.IsNotNullOrWhiteSpace())
        {
            await this.SignalRMessagePublisher.PublishAsync(builder => builder
                .ForGroup(GetCustomerScreenGroupName())
                .WithRoutingKey("customer-screen.order.completed")
                .WithContent(true)
                .Build());
        }
    }

    /// <summary>
    /// Example: a TargetName of "Counter1" gives "customer-screen.Counter1".
    /// </summary>
    private string GetCustomerScreenGroupName()
    {
        return $"customer-screen.{CustomerScreenState.TargetName}";
    }

    protected void OnFocusForSearching()
    {
        IsAvailableForSearching = true;
    }

    protected void OpenRemark()
    {
        IsAddRemark = true;
    }

    protected void RemoveRemark()
    {
        // Clears the stored remark text as well as hiding the input, so a removed remark is not
        // saved with the order.
        this.Order.Remarks = null;
        IsAddRemark = false;
    }

    #region Promise Time and Date

    /// <summary>
    /// Combines the date of OrderDate with the hours, minutes and seconds of _timeValue and the
    /// current millisecond. It treats the result as local time and returns it in UTC.
    /// </summary>
    private DateTime GetSelectedTime()
    {
        return new DateTime(OrderDate.Year, OrderDate.Month, OrderDate.Day,
                _timeValue.Value.Hours, _timeValue.Value.Minutes, _timeValue.Value.Seconds,
                DateTime.Now.Millisecond, DateTimeKind.Local)
            .ToUniversalTime();
    }

    /// <summary>
    /// In edit mode the stored ASAP flag wins. Otherwise drive-thru is forced to ASAP, and every
    /// other case, including no selected sales area, uses the store's ASAP default.
    /// </summary>
    private void SetIsCheckOPromised()
    {
        if (IsEditMode)
        {
            IsCheckedOPromisedButton = EditingExternalOrder.ASAP;
        }
        else
        {
            bool value;
            if (SelectedSalesArea != null && SelectedSalesArea.SalesAreaType == SalesAreaTypes.DriveThru)
            {
                value = true;
            }
            else
            {
                value = StoreOrderSettings.ASAP;
            }

            IsCheckedOPromisedButton = value;
        }
    }

    #endregion Promise Time and Date

    #region Open Cash Drawer

    protected async Task OpenCashDrawer()
    {
        // Returns silently when there is no store or the user lacks the permission.
        if (StoreId == null) return;
        if (!CanOpenCashDrawer) return;
        var response = await WebApiClient.Stores.Printers.Actions.OpenCashDrawer(StoreId.Value, ProfileId);

        // Only success gives feedback; a failed response shows nothing here.
        if (response.Success)
        {
            Snackbar.Add(L["DalleRio.Web.Client.Pages.Order.NewOrder.OpenCashDrawerSuccessMessage"], Severity.Success);
        }
    }

    #endregion

    /// <summary>
    /// Starts from an enabled button and clears the zip code error state. Rules then run in order:
    /// minimum amount, then delivery range, then empty cart. Example: with an empty cart below the
    /// minimum amount, the final state is the Error colour and the empty-cart tooltip.
    /// </summary>
    protected void SetSaveButtonView()
    {
        // Uses the amount after discounts; for example 12.50 against a minimum of 15 disables the
        // button.
        var tryMinAmount = DiscountedAmount < DeliveryFeeModel.MinimumOrderAmount;
        IsZipCodeErrorState = false;
        SaveButton.Enable();
        if (tryMinAmount)
        {
            SaveButton.Color = Color.Warning;
            SaveButton.Disabled = true;
            SaveButton.TooltipMessage = L[string.Format(LTag, "MinOrderAmountNotReached")];
        }

        if (IsSalesAreaSelectedOfType(SalesAreaTypes.Delivery)
            && DeliveryFeeModel.DeliveryBlockState == DeliveryBlockState.NotInAnyRange)
        {
            switch (DeliveryFeeModel.DeliveryPolicyType)
            {
                // Warn keeps the button enabled unless the minimum amount rule already disabled
                // it. Its tooltip replaces any earlier tooltip.
                case DeliveryPolicyTypes.Warn:
                    SaveButton.Color = Color.Warning;
                    SaveButton.Disabled = tryMinAmount;
                    ZipCodeTooltip = SaveButton.TooltipMessage = StoreSettings.DeliveryAreaType == DeliveryAreaTypes.Zipcodes
                        ? L[string.Format(LTag, "ZipCodeWarn")]
                        : L[string.Format(LTag, "PolygonWarn")];
                    break;
                // Strict both disables saving and marks the zip code field as being in error.
                case DeliveryPolicyTypes.Strict:
                    SaveButton.Color = Color.Error;
                    SaveButton.Disabled = IsZipCodeErrorState = true;
                    ZipCodeTooltip = SaveButton.TooltipMessage = StoreSettings.DeliveryAreaType == DeliveryAreaTypes.Zipcodes
                        ? L[string.Format(LTag, "ZipCodeStrict")]
                        : L[string.Format(LTag, "PolygonStrict")];
                    break;
            }
        }

        // Checked last so that an empty cart always overrides the earlier rules.
        if (ShoppingCarts.IsEmpty())
        {
            SaveButton.Color = Color.Error;
            SaveButton.Disabled = true;
            SaveButton.TooltipMessage = L["DalleRio.Web.Client.Pages.Order.NewOrder.ShoppingCartCannotBeEmpty"];
        }
    }


    #endregion

    #region Internal Remark List

    protected async Task ShowInternalRemarkList()
    {
        try
        {
            var options = new DialogOptions
                {CloseButton = true, CloseOnEscapeKey = true, DisableBackdropClick = true, MaxWidth = MaxWidth.Small};
            // Only remarks not yet marked as handled are passed to the dialog.
            var parameters = new DialogParameters
            {
                {nameof(InternalRemarkListDialog.CustomerInternalRemarks), CustomerInternalRemarks.Where(x => !x.IsHandled)}
            };

            var dialogRef = DialogService.Show<InternalRemarkListDialog>(string.Empty, parameters, options);
            var result = await dialogRef.Result;
        }
        catch (Exception exception)
        {
            // Any failure while showing the dialog goes to the shared error handler instead of
            // propagating.
            ErrorHandler.ProcessError(exception);
        }
    }

    public IEnumerable<CustomerInternalRemarkListViewModel> CustomerInternalRemarks = new List<CustomerInternalRemarkListViewModel>();

    /// <summary>
    /// Needs StoreId to have a value and Order.Customer to be set. On an unsuccessful response the
    /// previous list stays in place.
    /// </summary>
    private async Task GetCustomerInternalRemarks()
    {
        var customerInternalRemarks = await WebApiClient.Stores.Customers.InternalRemark.GetAsync(StoreId.Value, Order.Customer.Id);
        if (customerInternalRemarks.Success)
        {
            CustomerInternalRemarks = customerInternalRemarks.Content;
        }
    }

    #endregion

    /// <summary>
    /// Discount editing is allowed only when the user holds the finance overrule claim for discount
    /// settings.
    /// </summary>
    public bool IsEnabledDiscount()
    {
        return base.AuthorizationControl(ApplicationClaims.Finance.Overrule.DiscountSettings);
    }
}
