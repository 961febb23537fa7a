/*
 * Drives the order-entry page's cart, menu and sales-area choice, customer lookup and delivery
 * address handling. Initialization loads the store and menus, registers event handlers, and then
 * copies an order, loads one for editing, or starts a delivery order from an incoming phone call.
 * Each change to cart lines (add, edit choices, raise or lower quantity, remove) ends the same
 * way: percentage discounts are recomputed from the undiscounted total, the save button state is
 * refreshed and the customer screen is updated. Address input feeds a cached geocode lookup and
 * the delivery fee, which is fetched only while a delivery sales area is selected.
 */
using DalleRio.Application.Authorization.Claims;
using DalleRio.Application.Client.Components;
using DalleRio.Application.Client.Components.Menus;
using DalleRio.Application.Client.Components.Menus.Model;
using DalleRio.Application.Clients;
using DalleRio.Application.Events;
using DalleRio.Application.Menu.Composition;
using DalleRio.Application.Menu.Engine;
using DalleRio.Application.Menu.Flat;
using DalleRio.Application.Persistence.Common;
using DalleRio.Web.Client.Application;
using DalleRio.Web.Client.Application.Services;
using DalleRio.Web.Client.Pages.Order.Model;
using DalleRio.Web.Domain;
using DalleRio.Web.Domain.Enums;
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Web.Domain.Models.Resources.Order;
using DalleRio.Web.Domain.Models.Views;
using DalleRio.Web.Domain.Models.Views.Orders;
using DalleRio.Web.Domain.Settings;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using MudBlazor.Interfaces;
using Newtonsoft.Json;

namespace DalleRio.Web.Client.Pages.Order.NewOrder;

public partial class NewOrderBase : WebPageComponentBase
{
    /// <summary>
    /// The clicked product is looked up in the group's own products first, then in the sub group. A
    /// product without choice groups that is already in the cart only has its quantity raised, and
    /// that existing line is returned. Otherwise a new line is added, so a product with choices
    /// gets one line per configuration.
    /// </summary>
    public async Task<ShoppingCart> OnProductClickedAsync(ProductSelectedEventArguments arguments)
    {
        var masterProductGroup = ((FlatSubProductGroup)arguments.ProductGroup);
        var product = masterProductGroup.Products?.FirstOrDefault(i => i.Id == arguments.ChoiseProduct.Product.Id);
        product = product ?? arguments.SubProductGroup.Products.FirstOrDefault(i => i.Id == arguments.ChoiseProduct.Product.Id);

        if (product.ChoiceGroups.IsNullOrEmpty())
        {
            var existingItem = ShoppingCarts.FirstOrDefault(x => x.ProductId == arguments.ChoiseProduct.Product.Id);
            if (existingItem.IsNotNull())
            {
                await UpQuantity(existingItem);
                return existingItem;
            }
        }

        // Price is a unit price: the base price plus each selected choice's price times its
        // selected quantity. For example, base 8.00 with two toppings at 1.50 gives 8.00 + 3.00 =
        // 11.00. Quantity falls back to 1 when it is unset, zero or negative.
        var newShoppingCart = new ShoppingCart
        {
            Id = arguments.ChoiseProduct.Id,
            ProductId = arguments.ChoiseProduct.Product.Id,
            MenuName = arguments.ChoiseProduct.Product.Name,
            Price = arguments.ChoiseProduct.ChoiceGroups.IsNotNull() && arguments.ChoiseProduct.ChoiceGroups.Any()
                ? arguments.ChoiseProduct.ChoiceGroups.SelectMany(x => x.Choices.Where(y => y.SelectedQuantity > 0)).Sum(x => x.Price * x.SelectedQuantity) + arguments.ChoiseProduct.Product.Price
                : arguments.ChoiseProduct.Product.Price,
            Quantity = arguments.ChoiseProduct.Product.SelectedQuantity.IsNotNull() && arguments.ChoiseProduct.Product.SelectedQuantity > 0
                ? arguments.ChoiseProduct.Product.SelectedQuantity
                : 1,
            ProductGroupName = ((FlatSubProductGroup)arguments.ProductGroup).Name,
            ProductGroupId = ((FlatSubProductGroup)arguments.ProductGroup).Id,
            Product = arguments,
            Remarks = arguments.ChoiseProduct.Remarks,
            HasChoiceGroups = !product.ChoiceGroups.IsNull() && product.ChoiceGroups.Any(),
            PublicId = arguments.ChoiseProduct.Product.PublicId
        };

        // The line is added before the discount refresh so that percentage discounts include its
        // amount.
        ShoppingCarts.Add(newShoppingCart);

        RefreshShoppingCartBasedDiscount();

        SetSaveButtonView();
        await SendCustomerScreenUpdateAsync();
        return newShoppingCart;
    }

    /// <summary>
    /// Reopens the choice dialog for an existing cart line, so its choices, remarks, quantity and
    /// discounts can be changed in place.
    /// </summary>
    public async Task ShowChoiceGroupModal(ShoppingCart item)
    {
        // Escape and backdrop clicks do not close the dialog, so it ends only through its close
        // button or its own actions.
        var options = new DialogOptions
        {
            MaxWidth = MaxWidth.ExtraExtraLarge,
            NoHeader = false,
            FullWidth = true,
            CloseButton = true,
            CloseOnEscapeKey = false,
            DisableBackdropClick = true
        };

        // The menu's product object is primed with the line's remarks, quantity and discounts so
        // the dialog opens on the line's current state. Its discounts are marked as not new.
        item.Product.ChoiseProduct.Remarks = item.Remarks;
        var product = ((FlatSubProductGroup)item.Product.ProductGroup).Products.FirstOrDefault(product => product.Id == item.Product.ChoiseProduct.Product.Id);
        product.SelectedQuantity = item.Quantity;
        product.Discounts = item.Product.ChoiseProduct.Product.Discounts;
        product.Discounts?.ForEach(x => x.IsNew = false);

        // The dialog also receives the order's current discount amount and percentage together
        // with the configured maximum amount and percentage.
        var parameters = new DialogParameters
        {
            { "FlatProduct", product },
            { "SelectedProduct", item.Product.ChoiseProduct },
            { "StoreCultureInfo", StoreCultureInfo },
            { "MaxDiscountAmount", DiscountSettings.MaxAmount },
            { "MaxDiscountPercentage", DiscountSettings.MaxPercentage },
            { "PreAddedDiscountAmount", TotalShoppingCartDiscount },
            { "PreAddedDiscountPercentage", PreAddedDiscountPercentage},
            { "ProductButtonSizeType", (ButtonSizeTypes)ButtonSizesSettings.SizeOfTheChoiceButtons }
        };

        var dialog = await DialogService.Show<ChoiceGroups>($"Choice of product: Create your own {product.Name}", parameters, options).Result;
        // On cancel the line keeps its previous values, but the product object primed above keeps
        // the values set on it.
        if (!dialog.Canceled)
        {
            // On confirm, the returned model replaces the line's selection, and its Id, remarks,
            // unit price and quantity are worked out by the same rules used when a line is added.
            var model = (ProductChoiceModel)dialog.Data;
            item.Product.ChoiseProduct = model;
            item.Id = model.Id;
            item.Remarks = model.Remarks;
            item.Price = model.ChoiceGroups.IsNotNull() && model.ChoiceGroups.Any()
            ? model.ChoiceGroups.SelectMany(x => x.Choices.Where(y => y.SelectedQuantity > 0)).Sum(x => x.Price * x.SelectedQuantity) + model.Product.Price
            : model.Product.Price;

            item.Quantity = model.Product.SelectedQuantity.IsNotNull() && model.Product.SelectedQuantity > 0
                ? model.Product.SelectedQuantity
                : 1;

            RefreshShoppingCartBasedDiscount();

            SetSaveButtonView();
            await SendCustomerScreenUpdateAsync();
        }
    }

    /// <summary>
    /// Called after every change to cart contents or quantities, so that percentage discounts
    /// follow the current total.
    /// </summary>
    private void RefreshShoppingCartBasedDiscount()
    {
        Discounts.Where(x => x.Type == OrderDiscountTypes.Percentage).ForEach(x =>
        {
            // The amount is recomputed from the undiscounted total and rounded to the store
            // currency's cents, as the discount dialog gives it. For example, 40.00 × 10 / 100
            // gives 4.00. A null percentage counts as 0, and fixed-amount discounts are left
            // unchanged.
            x.Discount = decimal.Round(OrderTotalWithoutDiscount * x.Percentage.GetValueOrDefault() / 100, StoreCultureInfo.NumberFormat.CurrencyDecimalDigits);
        });
    }

    /// <summary>
    /// Menus is set to null while loading and stays null when no store is known.
    /// </summary>
    protected IEnumerable<MenuCollection> Menus { get; set; }

    protected MenuCollection SelectedMenu { get; set; }

    /// <summary>
    /// Replaces the sales-area list with the selected menu's list, picks a default and applies it
    /// through SelectSalesArea before re-rendering.
    /// </summary>
    protected void MenuSelected()
    {
        SalesAreas = SelectedMenu.MasterData.SalesArea.SalesAreas;

        //NOTE: restore the selected sales area for powering menu
        if (IsEditMode && SelectedSalesArea != null && SalesAreas.Any(i => i.Id == SelectedSalesArea.Id))
        {
            // In edit mode the sales area already loaded from the order is kept, however often the
            // menu reports its change, as long as the menu holds it. Otherwise the menu's default
            // sales area is used, falling back to the first one.
            DefaultSalesArea = SelectedSalesArea;
        }
        else
        {
            // If no sales area matches the menu's DefaultSalesAreaId, the first one is used. An
            // empty list leaves DefaultSalesArea null.
            DefaultSalesArea = SalesAreas.FirstOrDefault(i => i.Id == SelectedMenu.MasterData.SalesArea.DefaultSalesAreaId)
                            ?? SalesAreas.FirstOrDefault();
        }

        //NOTE: This is for disabling sales area changes if there's any burger in cart.
        CustomSalesAreasEnabled = SelectedMenu.MasterData.SalesArea.UseCustomSalesAreas.NullAsFalse();

        SelectSalesArea(DefaultSalesArea);
        StateHasChanged();
    }

    protected List<SalesArea> SalesAreas { get; set; }

    protected SalesArea SelectedSalesArea { get; set; }

    protected SalesArea DefaultSalesArea { get; set; }

    private bool CustomSalesAreasEnabled { get; set; }

    /// <summary>
    /// The sales area can be changed only while the cart is empty or custom sales areas are off. A
    /// null cart counts as empty.
    /// </summary>
    protected bool LockSalesAreaSelection => CustomSalesAreasEnabled && ShoppingCarts?.Any() == true;

    /// <summary>
    /// The menu stays locked while the cart holds any line.
    /// </summary>
    protected bool LockMenuSelection => ShoppingCarts?.Any() == true;

    /// <summary>
    /// Guid.Empty stands for "no sales area selected".
    /// </summary>
    protected Guid SelectedSalesAreaId => SelectedSalesArea?.Id ?? Guid.Empty;

    protected Guid SelectedSalesChannelId { get; set; }

    /// <summary>
    /// Clears the menus and sets the loading flag before fetching, then selects the first menu in
    /// the menu component.
    /// </summary>
    public async Task GetMenusAsync()
    {
        Menus = null;

        MenuIsLoading = true;
        var storeId = await CurrentStoreProvider.GetStoreIdAsync();
        if (storeId is not null)
        {
            Menus = await MenuService.GetMenusAsync(storeId.Value);
            // An empty menu list sets the component's selection to null.
            RefMenus.SelectedMenu = Menus.FirstOrDefault();
        }
        MenuIsLoading = false;
    }

    /// <summary>
    /// The store and menus load before the event handlers and before the copy or edit steps, which
    /// read Menus. If both ids are set, the copy runs first and the edit then runs as well. Each id
    /// is cleared after use. The phone-call branch runs only when no order is being edited.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        IsLoading = true;

        StoreId = await CurrentStoreProvider.GetStoreIdAsync();

        ProfileId = EnvironmentState.ProfileId;

        IsEditMode = false;

        IsStoreOnTerminating = await IsStoreOnTerminating();

        await InitializeMenuAsync();

        InitializeEventHandlers();

        StartTimeValueAndOrderDate();

        if (CopyOrderId != null)
        {

            await SetLoadingAndCopyOrderToBasketAsync(CopyOrderId.Value);
            CopyOrderId = null;
        }

        if (EditOrderId != null)
        {
            // IsEditMode is set before the order is loaded, so that MenuSelected keeps the order's
            // sales area instead of switching to the menu default.
            IsEditMode = true;
            var menu = Menus.FirstOrDefault();
            SalesAreas = menu.MasterData.SalesArea.SalesAreas;
            await SetLoadingAndCopyOrderToBasketAsync(EditOrderId.Value);
            EditOrderId = null;
        }
        else if (IncomingPhoneCall.IsNotNull() && IncomingPhoneCall.PhoneNumber.IsNotNullOrWhiteSpace())
        {
            // The menus have not reported their selection yet, so the call takes the first menu
            // and its sales areas, as loading an order does.
            SelectedMenu = Menus.FirstOrDefault();
            SalesAreas = SelectedMenu?.MasterData.SalesArea.SalesAreas;
            await NewDeliveryOrderForIncomingPhoneCall();
        }

        CanOpenCashDrawer = AuthorizationControl(ApplicationClaims.Finance.ManuallyOpenDrawer);

        GeneralCardExpanded = true;

        await UpdateDeliveryFee();

        SetSaveButtonView();

        IsLoading = false;
    }

    private void StartTimeValueAndOrderDate()
    {
        // The promised-date update is started without being awaited, so initialization continues
        // while it runs.
        _ = UpdatePromisedDateButtonSaveAsync();
    }

    /// <summary>
    /// Starts a fresh delivery order for the caller. The cart is cleared and the first delivery
    /// sales area is selected, then customers are searched by the caller's number. With exactly one
    /// match that customer is selected. Otherwise the number is formatted for the store's country
    /// and put on the order. Errors from any step go to ErrorHandler.
    /// </summary>
    protected async Task NewDeliveryOrderForIncomingPhoneCall()
    {
        try
        {
            await RemoveAllShoppingCart();

            var deliverySalesArea = SalesAreas.FirstOrDefault(s => s.SalesAreaType == SalesAreaTypes.Delivery);
            if (deliverySalesArea != null && SelectedSalesArea != deliverySalesArea)
            {
                SelectSalesArea(deliverySalesArea);
            }

            SearchTerm = IncomingPhoneCall.PhoneNumber;
            SearchByName = false;
            await GetCustomersAsync();

            if (Customers.Count == 1)
            {
                await SelectedCustomer(Customers.First());
            }
            else
            {
                this.Order.Customer.PhoneNumber = IncomingPhoneCall.PhoneNumber.FormatPhoneNumber(await GetISOCountryFieldByCurrentStoreAsync());
                if (Customers.Any())
                {
                    // The previous popup's token is cancelled and a fresh source is created, so
                    // only this popup holds a live token.
                    _tokenSource.Cancel();
                    _tokenSource = new CancellationTokenSource();
                    await ShowPopup(_tokenSource.Token);
                }
                else
                {
                    // If the token is cancelled during the wait, the delay throws and the catch
                    // block handles it, so the remaining steps are skipped.
                    await Task.Delay(TimeSpan.FromSeconds(1), _tokenSource.Token);
                    ShowSearchPanel = false;

                }
            }

            // The call is reported as handled only once. Clearing it afterwards keeps the answered
            // handler from starting the same call again.
            if (!IncomingPhoneCall.IsHandled)
            {
                await WebApiClient.Stores.PhoneCalls.Actions.Handled((Guid)StoreId, IncomingPhoneCall.Id);
            }
            IncomingPhoneCall = null;
            // The answered event arrives outside a render, so the page shows the call's number
            // only once it renders again.
            await StateHasChangedAsync();
        }
        catch (Exception ex)
        {
            ErrorHandler.ProcessError(ex);
        }
    }

    /// <summary>
    /// A store change re-reads the store and reloads the menus. A profile change only updates
    /// ProfileId. A menu update reloads the menus. An answered call starts a delivery order only
    /// when the call carries a phone number.
    /// </summary>
    private void InitializeEventHandlers()
    {
        AddEventHandler(ClientEventRoutingKeys.User.Store.Selected, async _ =>
        {
            StoreId = await CurrentStoreProvider.GetStoreIdAsync();
            IsStoreOnTerminating = await IsStoreOnTerminating();
            await GetMenusAsync();
        });

        AddEventHandler(ClientEventRoutingKeys.User.Profile.Selected, _ =>
        {
            ProfileId = EnvironmentState.ProfileId;

            return Task.CompletedTask;
        });

        AddEventHandler("MenusService.MenusUpdated", async _ =>
        {
            await GetMenusAsync();
        });

        AddEventHandler("phone-call.actions.answered", async _ =>
        {
            if (IncomingPhoneCall.IsNotNull() && IncomingPhoneCall.PhoneNumber.IsNotNullOrWhiteSpace())
                await NewDeliveryOrderForIncomingPhoneCall();
        });
    }

    /// <summary>
    /// Filters by name or by phone number containing SearchTerm, puts the most recent orders first,
    /// orders ties by name or by number, and takes RowCount rows. A failed response leaves
    /// Customers as it was.
    /// </summary>
    public async Task GetCustomersAsync()
    {
        //-- Set query -- //
        var response = await WebApiClient.Stores.Customers.GetAsync((Guid)StoreId,
            q => q.WhereIf(SearchByName, i => i.Name.Contains(SearchTerm))
                 .WhereIf(!SearchByName, i => i.PhoneNumber.Contains(SearchTerm))
                 .OrderByDescending(i => i.LastOrderAt)
                 .ThenByIf(SearchByName, i => i.Name)
                 .ThenByIf(!SearchByName, i => i.PhoneNumber)
                 .Take(RowCount));

        if (response.Success)
        {
            //-- Set entity model -- //
            Customers = response.Content.ToList();
            IsLoading = false;
        }
    }

    /// <summary>
    /// The fee depends on the zip code only when delivery areas are defined by zip codes. The
    /// street lookup runs either way.
    /// </summary>
    protected async Task ZipCodeChangedAsync()
    {
        if (StoreSettings.DeliveryAreaType == DeliveryAreaTypes.Zipcodes)
        {
            await UpdateDeliveryFee();
        }
        await GetStreetAndCity();
    }

    /// <summary>
    /// A value containing "|" is read by position as street, city, zip code, latitude and
    /// longitude. The coordinates are parsed with the current culture. Any other non-empty value is
    /// taken as the street alone. The fee is refreshed even for an empty value.
    /// </summary>
    private async Task StreetNameChanged(string street)
    {
        if (street.IsNotNullOrEmpty())
        {

            if (street.Contains("|"))
            {
                string[] x = street.Split("|");
                this.Order.Customer.City = x[1];
                StreetLatitude = Convert.ToDecimal(x[3]);
                StreetLongitude = Convert.ToDecimal(x[4]);
                this.Order.Customer.Lat = StreetLatitude;
                this.Order.Customer.Long = StreetLongitude;
                this.Order.Customer.ZipCode = x[2];
                this.Order.Customer.Street = Street = x[0];
            }
            else
            {
                this.Order.Customer.Street = street;
            }
        }
        await UpdateDeliveryFee();
    }

    /// <summary>
    /// Clears city, zip code and the Street field. The customer's street and coordinates keep their
    /// values.
    /// </summary>
    protected void ClearStreetName()
    {
        this.Order.Customer.City = "";
        this.Order.Customer.ZipCode = "";
        Street = "";
    }
    /// <summary>
    /// The fee is fetched only for a delivery sales area. A failed response keeps the previous
    /// DeliveryFeeModel.
    /// </summary>
    private async Task UpdateDeliveryFee()
    {

        if (IsSalesAreaSelectedOfType(SalesAreaTypes.Delivery))
        {
            var response = await WebApiClient.Stores.DeliveryBlocks.Actions.GetDeliveryFee((Guid)StoreId, this.Order.Customer.ZipCode, StreetLatitude, StreetLongitude);
            if (response.Success)
            {
                DeliveryFeeModel = response.Content;
                SetSaveButtonView();
            }
        }
    }

    /// <summary>
    /// Looks up the street and city for a zip code and house number, for example zip 1000 and
    /// number 12 under the key "1000:12". It returns early when either value is blank or no
    /// autocomplete provider is configured.
    /// </summary>
    public async Task GetStreetAndCity()
    {
        var cacheKey = this.Order.Customer.ZipCode + ":" + StreetNo;
        if (this.Order.Customer.ZipCode.IsNullOrWhiteSpace() || StreetNo.IsNullOrWhiteSpace()) return;

        if (StoreSettings.SelectedStreetAutocompleteServiceProvider == StreetAutocompleteServiceProviders.None.ToString()) return;
        HasLocationError = false;
        LockLocationControls = false;

        // Results are cached per key, including a null result, so a key that found nothing is not
        // looked up again.
        if (!_cachedLocations.TryGetValue(cacheKey, out var location))
        {
            // put a value for race conditions
            _cachedLocations.Add(cacheKey, null);
            location = (await WebApiClient.Geocode.GetLocationAsync((Guid)StoreId, this.Order.Customer.ZipCode, StreetNo)).Content;
            _cachedLocations[cacheKey] = location;
        }

        // When no location is found, the coordinates become 0 and the street and city become
        // empty.
        StreetLatitude = location?.Lat ?? 0;
        StreetLongitude = location?.Long ?? 0;
        Street = location?.Street ?? string.Empty;

        this.Order.Customer.Lat = StreetLatitude;
        this.Order.Customer.Long = StreetLongitude;
        this.Order.Customer.Street = location?.Street ?? string.Empty;
        this.Order.Customer.City = location?.City ?? string.Empty;

        HasLocationError = string.IsNullOrEmpty(location?.Street) ? true : false;
        // Location controls are locked only when a street was found. Otherwise the error is shown
        // and the fields stay editable.
        LockLocationControls = HasLocationError ? false : true;

        if (HasLocationError)
            Snackbar.Add(L["DalleRio.Web.Client.Pages.Order.NewOrder.ZipcodeAndAddressDontMatchError"], Severity.Warning);
    }

    public async Task ReduceQuantity(ShoppingCart item)
    {
        // A line at quantity 1 is removed rather than dropped to 0. The early return skips the
        // refresh below, because RemoveShoppingCart does its own.
        if (item.Quantity == 1)
        {
            await RemoveShoppingCart(item);
            return;
        }
        item.Quantity -= 1;

        RefreshShoppingCartBasedDiscount();
        SetSaveButtonView();
        await SendCustomerScreenUpdateAsync();
    }

    public async Task UpQuantity(ShoppingCart item)
    {
        item.Quantity += 1;

        RefreshShoppingCartBasedDiscount();
        SetSaveButtonView();
        await SendCustomerScreenUpdateAsync();
    }

    public async Task RemoveShoppingCart(ShoppingCart shoppingCart)
    {
        // The line's ProductId, not its Id, is passed to RemoveProduct.
        await RemoveProduct(shoppingCart.ProductId);

        RefreshShoppingCartBasedDiscount();
        SetSaveButtonView();
        await SendCustomerScreenUpdateAsync();
    }

    /// <summary>
    /// The discount is removed by reference, and no discount refresh, save button refresh or
    /// customer-screen update follows.
    /// </summary>
    protected void RemoveDiscount(OrderDiscountViewModel discount)
    {
        Discounts.Remove(discount);
    }
}
