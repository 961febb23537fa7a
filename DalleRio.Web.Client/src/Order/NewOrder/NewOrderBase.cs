/*
 * Backs the new-order page: it holds the order-entry state (address, promised date and time,
 * payment remark), works out totals from shopping carts, discounts and delivery fee, opens the
 * discount dialog and adds products by quick code. Several property setters have side effects:
 * setting OrderDate or TimeValue runs PromisaAtValidation, toggling the promised button recomputes
 * TimeValue, and setting Street starts StreetNameChanged. The totals form a chain, where the gross
 * cart total minus cart-level and product discounts gives DiscountedAmount, which then decides the
 * delivery fee and OrderTotal. InitializeMenuAsync loads sales channels, then menus, then sets the
 * promised time.
 */
using DalleRio.Application.Client.Components.Discount;
using DalleRio.Application.Client.Components.Discount.Models;
using DalleRio.Application.Client.Components.Menus;
using DalleRio.Application.Client.Components.Menus.Model;
using DalleRio.Application.Menu.Composition;
using DalleRio.Application.Menu.Engine;
using DalleRio.Application.SignalR;
using DalleRio.Web.Client.Application.Services;
using DalleRio.Web.Client.Pages.CustomerScreen;
using DalleRio.Web.Client.Pages.Order.CommonService;
using DalleRio.Web.Client.Pages.Order.Model;
using DalleRio.Web.Domain.Enums;
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Domain.TransactionItems;
using DalleRio.Web.Domain.Models.Resources.Order;
using DalleRio.Web.Domain.Models.Views.Orders;
using DalleRio.Web.Domain.Settings;
using FluentValidation;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.Extensions.Localization;
using MudBlazor;
using Newtonsoft.Json;
using System.Linq.Expressions;
using System.Net.Mime;
using System.Text.Json;
using Blazored.Toast.Services;
using Blazored.Toast.Configuration;
using Blazored.Modal.Services;
using Microsoft.AspNetCore.Components.Web;

namespace DalleRio.Web.Client.Pages.Order.NewOrder;

public partial class NewOrderBase : WebPageComponentBase
{
	private string _street;

	private const string LTag = "DalleRio.Web.Client.Pages.Order.NewOrder.{0}";

	private bool _payWithCard;

	public bool ShowWarningDateIcon;

	public bool ShowWarningTimeIcon;

	private TimeSpan? _timeValue;

	protected bool GeneralCardExpanded { get; set; }

	protected bool IsZipCodeErrorState { get; set; }

	/// <summary>
	/// Static, so one value is shared by every instance of this component in the process and
	/// outlives page navigations until something resets it; the same holds for the three static
	/// properties below.
	/// </summary>
	public static Guid? CopyOrderId { get; set; }

	public static bool IsEditMode { get; set; } = false;

	public static Guid? EditOrderId { get; set; } = null;

	public static PhoneCall? IncomingPhoneCall { get; set; } = null;

	[Inject]
  private IMenuService MenuService { get; set; }

	[Inject]
  private IMenuEngineFactory MenuEngineFactory { get; set; }

	[Inject]
  protected IStoreOrderSettings StoreOrderSettings { get; set; }

	[Inject]
  protected IDiscountSettings DiscountSettings { get; set; }

	[Inject]
  private DalleRio.Web.Application.Services.CalculatePromisedAt.ICalculatePromisedAtService CalculatePromisedAtService { get; set; }

	[Inject]
  private ISignalRMessagePublisher SignalRMessagePublisher { get; set; }

	[Inject]
  public ICustomerScreenState CustomerScreenState { get; set; }

	[Inject]
  private ISalesChannelProvider SalesChannelProvider { get; set; }

	public Guid? StoreId { get; private set; }

	public Guid? ProfileId { get; private set; }

	public bool IsCheckedOPromisedButton
	{
		get
		{
			return _isCheckedOPromisedButton;
		}
		set
		{
			// Recomputes TimeValue on every toggle, and TimeValue's own setter then runs
			// PromisaAtValidation.
			_isCheckedOPromisedButton = value;
			TimeValue = SetPromiseAtTime();
		}
	}

	public bool PayWithCard
	{
		get
		{
			return _payWithCard;
		}
		set
		{
			_payWithCard = value;
			
			// Turning on appends the localized remark once: empty or whitespace remarks become
			// just the remark, remarks that already contain it stay as they are, and "Ring bell"
			// becomes "Ring bell " plus the remark.
			if (value)
			{
				Order.Remarks = ((!Order.Remarks.IsNullOrWhiteSpace()) ? ((!Order.Remarks.Contains(L["DalleRio.Web.Client.Pages.Order.NewOrder.PayWithCardRemark"])) ? (Order.Remarks + " " + L["DalleRio.Web.Client.Pages.Order.NewOrder.PayWithCardRemark"]) : Order.Remarks) : L["DalleRio.Web.Client.Pages.Order.NewOrder.PayWithCardRemark"]);
				return;
			}
			// Turning off removes every occurrence of the remark text. The space added before it
			// stays, so "Ring bell " plus the remark becomes "Ring bell ". The null check keeps
			// Contains from being called on null remarks.
			if (Order.Remarks != null)
			{
				Order.Remarks = (Order.Remarks.Contains(L["DalleRio.Web.Client.Pages.Order.NewOrder.PayWithCardRemark"]) ? Order.Remarks.Replace(L["DalleRio.Web.Client.Pages.Order.NewOrder.PayWithCardRemark"], string.Empty) : Order.Remarks);
			}
		}
	}

	public DateTime OrderDate
	{
		get
		{
			return _orderDate;
		}
		set
		{
			_orderDate = value;
			// Re-validates the promised date and time on every date change, the same as the
			// TimeValue setter does.
			PromisaAtValidation();
		}
	}

	protected string ZipCodeTooltip { get; set; }

	protected string StreetNameTooltip { get; set; }

	protected string StreetNo { get; set; }

	public TimeSpan? TimeValue
	{
		get
		{
			return _timeValue;
		}
		set
		{
			_timeValue = value;
			PromisaAtValidation();
		}
	}

	public string TimeValueString
	{
		get
		{
			TimeSpan? timeValue = TimeValue;
			if (!timeValue.HasValue)
			{
				return string.Empty;
			}
			
			// Shows only hours and minutes, two digits each: 9 hours 5 minutes gives "09:05" and
			// any Days part is not shown.
			return $"{timeValue.Value.Hours:D2}:{timeValue.Value.Minutes:D2}";
		}
		set
		{
			// Input that does not match hh:mm leaves TimeValue unchanged and only shows a warning
			// snackbar.
			if (TimeSpan.TryParseExact(value, "hh\\:mm", null, out TimeSpan tempTimeValue))
			{
				TimeValue = tempTimeValue;
			}
			else
			{
				Snackbar.Add(L["DalleRio.Web.Client.Pages.Order.NewOrder.InvalidTimeErrorSnackBarMessage"], MudBlazor.Severity.Warning);
			}
		}
	}

	protected string Street
	{
		get
		{
			return _street;
		}
		set
		{
			_street = value;
			// GetAwaiter() does not block, so the setter returns while StreetNameChanged may still
			// be running.
			StreetNameChanged(_street).GetAwaiter();
		}
	}

	protected bool HasLocationError { get; set; }

	protected bool LockLocationControls { get; set; }

	protected bool CanOpenCashDrawer { get; set; }

	protected string PhoneNumberAdornmentIcon
	{
		get
		{
			// Returns raw SVG path markup for the adornment, and only while the phone number is
			// invalid. None never shows an icon, Warn uses one icon, and any other validation type
			// falls to the default icon.
			switch ((PhoneValidationTypes)StoreOrderSettings.PhoneValidationType)
			{
			case PhoneValidationTypes.None:
				return null;
			case PhoneValidationTypes.Warn:
				return !IsPhoneNumberValid ? "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M1 21h22L12 2 1 21zm12-3h-2v-2h2v2zm0-4h-2v-4h2v4z\"/>" : null;
			default:
				return !IsPhoneNumberValid ? "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M12 2C6.48 2 2 6.48 2 12s4.48 10 10 10 10-4.48 10-10S17.52 2 12 2zm1 15h-2v-2h2v2zm0-4h-2V7h2v6z\"/>" : null;
			}
		}
	}

	protected Color PhoneNumberAdornmentColor
	{
		get
		{
			// Only the Warn type is coloured as a warning; every other type, None included, uses
			// Error.
			if ((PhoneValidationTypes)StoreOrderSettings.PhoneValidationType != PhoneValidationTypes.Warn)
			{
				return Color.Error;
			}
			return Color.Warning;
		}
	}

	public string SearchTerm { get; set; }

	public string QuickProductCode { get; set; }

	/// <summary>
	/// False when no menu is selected, the menu has no master data, or the flag is null.
	/// </summary>
	public bool EnableQuickProductCode => SelectedMenu?.MasterData?.EnableQuickProductCode.GetValueOrDefault() ?? false;

	public bool SearchByName { get; set; } = false;

	public int DisplayTicketNumber { get; set; } = 0;

	public bool ShowSearchPanel { get; set; } = false;

	public bool IsSaveButtonProcess { get; set; } = false;

	public bool IsAddRemark { get; set; } = false;

	protected bool IsCopyingOrderToBasket { get; set; } = false;

	[Inject]
	protected IOrderCommonService OrderCommonService { get; set; }

	public decimal OrderDeliveryFee
	{
		get
		{
			// The fee applies only to delivery sales areas and is compared against the discounted
			// amount, not the gross total. With a threshold of 25.00, a discounted amount of 25.00
			// gives 0 and 24.99 gives DeliveryFee.
			if (!IsSalesAreaSelectedOfType(SalesAreaTypes.Delivery) || DiscountedAmount >= DeliveryFeeModel.FreeDeliveryThreshold)
			{
				return decimal.Zero;
			}
			
			return DeliveryFeeModel.DeliveryFee;
		}
	}

	private decimal OrderTotalWithoutDiscount => ShoppingCarts.Sum((ShoppingCart x) => x.TotalPrice);

	private decimal TotalShoppingCartDiscount => Discounts.Sum((OrderDiscountViewModel x) => x.Discount);

	private decimal TotalProductBasedDiscount => ShoppingCarts.Sum((ShoppingCart x) => x.Discount);

	/// <summary>
	/// Example: carts totalling 40.00, cart-level discounts of 5.00 and product discounts of 3.00
	/// give 32.00.
	/// </summary>
	protected decimal DiscountedAmount => OrderTotalWithoutDiscount - TotalShoppingCartDiscount - TotalProductBasedDiscount;

	protected decimal OrderTotal => DiscountedAmount + OrderDeliveryFee;

	protected decimal PreAddedDiscountPercentage
	{
		get
		{
			if (!ShoppingCarts.Any() || TotalProductBasedDiscount <= 0)
			{
				return 0;
			}

			// Product discounts are taken as a percentage of the choice-group items only. Example:
			// 3.00 discount on 30.00 of such items gives 10.000000. If the choice-group items
			// total zero, for example when none of the carts have choice groups, the result is 0.
			var choiceGroupTotal = ShoppingCarts.Where(x => x.HasChoiceGroups).Sum(x => x.TotalPrice);
			if (choiceGroupTotal == 0)
			{
				return 0;
			}
			return decimal.Round(TotalProductBasedDiscount / choiceGroupTotal * 100, 6);
		}
	}

	protected decimal PreAddedDiscountAmount
	{
		get
		{
			if (!ShoppingCarts.Any() || OrderTotalWithoutDiscount <= 0)
			{
				return 0;
			}

			// Returns a percentage, not an amount: cart-level discounts over the gross cart total,
			// rounded to six places. For example, 5.00 of 40.00 gives 12.500000.
			return decimal.Round(TotalShoppingCartDiscount / OrderTotalWithoutDiscount * 100, 6);
		}
	}

	protected bool IsStoreOnTerminating { get; set; }

	[Inject]
	protected IButtonSizesSettings ButtonSizesSettings { get; set; }

	public decimal StreetLongitude { get; set; }

	public decimal StreetLatitude { get; set; }

	[Inject]
	protected IPiggySettings PiggySettings { get; set; }

	public async Task ToggleOpen(ShoppingCart item)
	{
		item.IsOpen = !item.IsOpen;
		// Pushes the expand state to the customer screen so it mirrors the cashier view.
		await SendCustomerScreenUpdateAsync();
	}

	private async Task InitializeMenuAsync()
  {
    await GetSalesChannelsAsync();
    await GetMenusAsync();
    TimeValue = SetPromiseAtTime();
	}

	private async Task GetSalesChannelsAsync()
  {
    var salesChannels = await SalesChannelProvider.GetAsync();
		// First throws when no channel carries the POS client identifier, which makes menu
		// initialization fail.
		SelectedSalesChannelId = salesChannels.First(i => i.ClientIdentifier == SalesChannel.POSClientIdentifier).Id;
	}

	protected string DeterminateShoppingCartHeightSize()
	{
		// The base offset depends on the sales area type; a null SelectedSalesArea uses the
		// default arm. Example: TakeAway collapsed is 426, plus 54 with the promised button
		// unchecked and 120 with a remark, gives "calc(100vh - 600px - 24px)".
		int heightWithoutTabsAndHeader = SelectedSalesArea?.SalesAreaType switch
		{
			SalesAreaTypes.TakeAway => GeneralCardExpanded ? 654 : 426,
			SalesAreaTypes.DineIn => GeneralCardExpanded ? 600 : 426,
			_ => GeneralCardExpanded ? 795 : 461
		};

		if (!IsCheckedOPromisedButton)
		{
			heightWithoutTabsAndHeader += 54;
		}

		if (IsAddRemark)
		{
			heightWithoutTabsAndHeader += 120;
		}

		if (IsEditMode)
		{
			heightWithoutTabsAndHeader += 50;
		}

		return $"calc(100vh - {heightWithoutTabsAndHeader}px - 24px)";
	}

	protected async Task ShowDiscountDialog()
  {
    try
    {
      var opt = new DialogOptions
      {
				NoHeader = true,
				CloseButton = false,
				CloseOnEscapeKey = true,
				DisableBackdropClick = true,
				MaxWidth = MaxWidth.Medium
			};

			// Copies the current discounts into dialog models; any type other than Value is sent
			// as Percentage.
			var discountsToPass = Discounts.Select(x => new AddDiscountModel
			{
				Id = x.Id,
				Discount = x.Discount,
				Percentage = x.Percentage,
				Type = x.Type == OrderDiscountTypes.Value ? DiscountType.Value : DiscountType.Percentage
			}).ToList();

			// Limits apply to every role except the four listed.
			bool isLimited = !(CurrentClaimsPrincipal.ClaimsPrincipal.Role switch
      {
				DalleRio.Application.Authorization.Roles.ApplicationRoleTypes.Admin => true,
				DalleRio.Application.Authorization.Roles.ApplicationRoleTypes.StoreAdmin => true,
				DalleRio.Application.Authorization.Roles.ApplicationRoleTypes.Cashier => true,
				DalleRio.Application.Authorization.Roles.ApplicationRoleTypes.Baker => true,
				_ => false
			});

			// TotalAmount equals DiscountedAmount. The dialog's PreAddedDiscountAmount receives
			// the absolute product discount, not this class's property of that name, which is a
			// percentage.
			var dialogParameters = new DialogParameters
			{
				{ "TotalAmount", OrderTotalWithoutDiscount - TotalShoppingCartDiscount - TotalProductBasedDiscount },
				{ "Discounts", discountsToPass },
				{ "StoreCultureInfo", StoreCultureInfo },
				{ "MaxDiscountAmount", DiscountSettings.MaxAmount },
				{ "MaxDiscountPercentage", DiscountSettings.MaxPercentage },
				{ "IsLimitationRequired", isLimited },
				{ "PreAddedDiscountAmount", TotalProductBasedDiscount },
				{ "PreAddedDiscountPercentage", PreAddedDiscountPercentage }
			};

			var dialogResult = DialogService.Show<AddDiscountDialog>(
				L["DalleRio.Web.Client.Pages.Order.NewOrder.DiscountScreen"],
				dialogParameters,
				opt);

			var dialogResultShow = await dialogResult.Result;

      if (dialogResultShow.Canceled != true)
      {
        // The removal below also drops every existing entry whose Id is Guid.Empty; such discounts
        // come back only through the Guid.Empty entries of the returned list.
        var discountModels = dialogResultShow.Data as List<AddDiscountModel>;

        // Remove all discounts that are not in the new list
        Discounts.RemoveAll(x => !discountModels.Select(y => y.Id).Contains(x.Id)
          || x.Id == Guid.Empty);

        // An empty returned list clears every discount and skips the merge.
        if (discountModels != null && !discountModels.Any())
        {
          Discounts.Clear();
          return;
        }

        foreach (var discountItem in discountModels)
        {
          // Returned entries with an empty Id are new and are appended. The others update
          // Percentage and Discount of the matching existing entry, and its Type stays as it was.
          if (discountItem.Id == Guid.Empty)
          {
            Discounts.Add(new OrderDiscountViewModel
            {
              Discount = discountItem.Discount,
              Percentage = discountItem.Percentage,
              Type = discountItem.Type == DiscountType.Value ? OrderDiscountTypes.Value : OrderDiscountTypes.Percentage
            });
          }
          else
          {
						var item = Discounts.First(x => x.Id == discountItem.Id);
            item.Percentage = discountItem.Percentage;
            item.Discount = discountItem.Discount;
          }
        }
      }
    }
    catch (Exception e)
    {
      // Any failure while building, showing or merging the dialog is passed to ErrorHandler
      // instead of propagating to the caller.
      ErrorHandler.ProcessError(e);
    }
  }

  protected bool IsSalesAreaSelected(SalesArea salesArea)
  {
		return salesArea.Id == SelectedSalesArea?.Id;
  }

  protected bool IsSalesAreaSelectedOfType(SalesAreaTypes salesAreaType)
  {
    return SelectedSalesArea?.SalesAreaType == salesAreaType;
  }

	public async Task QuickProductCodeChangedAsync(string value)
  {
    // Empty input is ignored, so clearing the field does not trigger a lookup.
    if(string.IsNullOrEmpty(value)) return;

    // Get the product
    string numberCode;
    var remarks = string.Empty;
		// "12.extra" gives code "12" and remark "extra". Split cuts at every dot, so for "12.a.b"
		// only "a" is kept as the remark.
		if (value.Contains('.'))
    {
      var values = value.Split('.');
			numberCode = values[0];
			remarks = values[1];
		}
    else
    {
      numberCode = value;
    }

		var productSelectedEventArguments = RefMenus.SelectProductByQuickCode(numberCode, remarks);

    // A code with no matching product warns and clears the input without adding anything.
    if(productSelectedEventArguments is null)
    {
      Snackbar.Add(L["DalleRio.Web.Client.Pages.Order.NewOrder.QuickProductCodeSnackBarMessage"], MudBlazor.Severity.Warning);
			QuickProductCode = string.Empty;
      return;
    }

    // Builds fresh arguments with a new choice Id and the typed remark, carrying over only the
    // product group and product from the lookup result.
    var productSelectedEventArgs = new ProductSelectedEventArguments
    {
      ProductGroup = productSelectedEventArguments.ProductGroup,
      ChoiseProduct = new ProductChoiceModel
      {
				Id = Guid.NewGuid(),
        Remarks = remarks,
				Product = productSelectedEventArguments.ChoiseProduct.Product
			}
    };

    var addedItem = await OnProductClickedAsync(productSelectedEventArgs);

    // Clear the quick product code
    QuickProductCode = string.Empty;

    // The choice-group modal opens for the added cart item only when the looked-up product has
    // choice groups.
    if(productSelectedEventArguments.ChoiseProduct.ChoiceGroups.IsNotNull() &&
      productSelectedEventArguments.ChoiseProduct.ChoiceGroups.Any())
    {
      await ShowChoiceGroupModal(addedItem);
    }
	}
}
