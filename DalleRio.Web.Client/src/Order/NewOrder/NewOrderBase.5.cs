/*
 * Initialize converts between the server's order lines and the cart of menu products that the page
 * edits. When given an order id, or when the open external orders call for editing, it fetches
 * that order and the menu version. It then flattens a one-collection menu, rebuilds each stored
 * line as a ShoppingCart entry matched by PublicId, and switches the page into edit mode.
 * Otherwise it turns ShoppingCart into OrderLineViewModel lists, with choices and an optional
 * deposit as child lines. IsInitializingExternalOrder is shared across calls and stops the fetch
 * path from overlapping itself.
 */
using DalleRio.Application.Clients;
using DalleRio.Application.Extensions;
using DalleRio.Application.Menu.Composition;
using DalleRio.Application.Menu.Engine;
using DalleRio.Application.Menu.Flat;
using DalleRio.Web.Client.Pages.Order.Model;
using DalleRio.Web.Domain;
using DalleRio.Web.Domain.Models.Resources.Menu;
using DalleRio.Web.Domain.Models.Resources.Order;
using DalleRio.Web.Domain.Models.Views.Orders;
using Microsoft.AspNetCore.Components;
using MudBlazor;
using System.Linq.Expressions;
using FluentValidation;
using DalleRio.Identity;
using Order = DalleRio.Web.Domain.Models.Resources.Order.Order;
using MudBlazor.Utilities;
using System.Linq;
using DalleRio.SSC;
using DalleRio.Identity.Domain.Models;
using MudBlazor.Extensions;

namespace DalleRio.Web.Client.Pages.Order.NewOrder
{
    public partial class NewOrderBase : WebPageComponentBase
    {
        /// <summary>
        /// The method returns nothing, and its results are the page members it assigns. The fetch
        /// branch sets IsEditMode, OrderLines, EditingExternalOrder and ShoppingCart, while the
        /// other branch only replaces OrderLines. The other branch reads StoreId.Value and each
        /// product's and choice's Tax for every line it builds, so a non-empty cart needs a store
        /// id and taxed products. Line positions are encoded as group display order times 1000 plus
        /// item display order; for example, group 3 and product 7 give 3007.
        /// </summary>
        public async Task Initialize(Guid externalOrderId)
        {

            // The edit branch runs when an order id is given, when more than one external order is
            // open, or when the only one is in OrderEdit state. Otherwise the else branch turns
            // the current cart into order lines.
            if (externalOrderId != Guid.Empty
                || this.ExternalOrders?.Count > 1
                || this.ExternalOrders?.Count == 1 && this.ExternalOrders.First().Order.State == OrderState.OrderEdit)

            {
                // Both awaits below yield, so a second call could start while the first is still
                // loading. This flag makes that second call return at once. Both normal exits
                // reset it, at the null-order return and after the cart is built.
                if (IsInitializingExternalOrder)
                {
                    // Returning here leaves every member as it is, and the caller's await
                    // completes at once without waiting for the load already running. The caller
                    // therefore cannot rely on the edit state being set when this call finishes.
                    return;
                }
                else
                {
                    // The flag is set before the first await, while the call still runs
                    // synchronously, so a call that starts during either request below already
                    // sees it.
                    IsInitializingExternalOrder = true;
                }

                // The order id goes both into the request path and into the
                // RefreshExternalOrderModel parameters, next to the environment value. When this
                // branch is entered only because of ExternalOrders, the id is Guid.Empty and that
                // is what is sent.
                var existingExternalOrderResponse = await this.ApiClient.Get<ExternalOrderViewModel>(ApiRegisterableClients.OrderClient, new RequestOptions { Path = externalOrderId.ToString(), Parameters = new RefreshExternalOrderModel { OrderId = externalOrderId, Environment = this.M.GetEnvironment() } });
                // Only Content is read, and the null test below decides whether the load
                // continues.
                var existingExternalOrder = existingExternalOrderResponse.Content;

                // If no order comes back, nothing is changed. Only the flag is cleared so a later
                // call can try again.
                if (existingExternalOrder == null)
                {
                    IsInitializingExternalOrder = false;
                    return;
                }

                // The menu is loaded for the version the server reports, so each order line is
                // matched against the products of that version.
                var versionResponse = await this.ApiClient.Get<MenuVersion>(ApiRegisterableClients.MenuClient, new RequestOptions { Path = "version" });
                // The reported version is passed on to MenuVersionService together with the
                // selected menu's master data. Content is used as it is, so the menu client is
                // expected to return a version.
                var version = versionResponse.Content;

                // SelectedMenu must be set here, because its MasterData is read directly both for
                // this call and for the flattening language below.
                var menuCollection = await MenuVersionService.GetOrAddMenuCollection(version, this.SelectedMenu.MasterData);

                // The engine gets a menu with only this one collection, so the flat menu holds
                // just that collection's product groups.
                var menu = new DalleRio.Application.Menu.Engine.Menu();
                menu.Collections = new List<DalleRio.Application.Menu.Engine.MenuCollection> { menuCollection };

                // MenuEngineFactory builds an engine over this single-collection menu, and the
                // flat menu used for every lookup below comes from that engine alone.
                var engine = this.MenuEngineFactory.Create(menu);

                // Flattening uses the master data's default language. The Select below reads
                // flatMenu.ProductGroups directly, so the lookups need a non-null flat menu.
                var flatMenu = await engine.Flatten(this.SelectedMenu.MasterData.DefaultLanguage);

                // FirstOrDefault gives null when no tax has the DepositTaxId. The null-conditional
                // chain also gives null if the flat menu, its master data or its taxes are
                // missing.
                var depositTax = flatMenu?.MasterData?.Taxes?.FirstOrDefault(x => x.Id == flatMenu.MasterData.DepositTaxId);

                if (existingExternalOrder != null)
                {
                    // The order, its lines, the line discounts and the child lines are all marked
                    // mutated before they are handed to the cart and OrderLines. Child lists can
                    // be null, so only lines with children are visited.
                    existingExternalOrder.MarkMutated();
                    existingExternalOrder.Order.MarkMutated();
                    // ForEach visits each top-level line only. Child lines and discounts are
                    // reached by the two loops below.
                    existingExternalOrder.Order.OrderLines.ForEach(x => x.MarkMutated());

                    // SelectMany over Discounts expects every stored line to carry a Discounts
                    // list. The child lines below differ, because they are filtered for null
                    // first.
                    foreach (var discount in existingExternalOrder.Order.OrderLines.SelectMany(x => x.Discounts))
                    {
                        discount.MarkMutated();
                    }

                    foreach (var childProduct in existingExternalOrder.Order.OrderLines.Where(x => x.ChildOrderLines != null).SelectMany(x => x.ChildOrderLines))
                    {
                        childProduct.MarkMutated();
                    }
                    
                    // One ShoppingCart entry is built for each stored top-level order line. Child
                    // lines do not become entries of their own and are folded into that entry's
                    // choice groups. ToList runs every lookup once, at this point.
                    var shoppingCart = existingExternalOrder.Order.OrderLines.Select(el =>
                    {

                        // Both lookups match the order line to a menu product by PublicId. The
                        // first keeps the whole product group and the second goes down to the
                        // product itself. If the product is not in this menu version, both are
                        // null, and the reads in the initializer below fall back to default values.
                        var subProductGroup = flatMenu.ProductGroups.FirstOrDefault(pg => pg.SubProductGroups.Any(spg => spg.Products.Any(p => p.PublicId == el.PublicId)));
                        // A deposit child is any child whose name contains the localized deposit
                        // text. If there are several, the highest price is used, and if there are
                        // none the deposit is 0. For example, a stored line priced 5.25 with a
                        // deposit child of 0.25 gets deposit 0.25 and a product Price of 5.50. The
                        // else branch later splits that back into 5.25 plus a 0.25 deposit line.
                        var product = flatMenu.ProductGroups.FirstOrDefault(pg => pg.SubProductGroups.Any(spg => spg.Products.Any(p => p.PublicId == el.PublicId)))?.SubProductGroups.FirstOrDefault(spg => spg.Products.Any(p => p.PublicId == el.PublicId))?.Products.FirstOrDefault(p=>p.PublicId == el.PublicId);
                        // The stored line price is without its deposit line. The product carries
                        // the deposit in its price, as a menu product does, so turning the cart
                        // into order lines splits it off again as the deposit line.
                        var deposit = el.ChildOrderLines?.Any(x => x.Name.Contains(this.L["DalleRio.Web.Client.Pages.Order.NewOrder.NewOrder.Deposit"])) ?? false
                                    ? el.ChildOrderLines?.Where(x => x.Name.Contains(this.L["DalleRio.Web.Client.Pages.Order.NewOrder.NewOrder.Deposit"])).Max(x => x.Price) ?? 0
                                    : 0;

                        // The line is rebuilt mostly from the stored order line (price, name,
                        // amounts, discounts) and only partly from the menu (tax, choice groups,
                        // flags). The cart therefore shows what was ordered, not current menu
                        // prices.
                        var newLine = new ShoppingCart
                        {
                            Product = new SelectedProduct
                            {
                                ProductGroup = new FlatSubProductGroup
                                {
                                    Id = subProductGroup?.Id ?? default,
                                    PublicId = subProductGroup?.PublicId ?? default,
                                    Name = el.GroupName,
                                    Available =subProductGroup?.Available ?? default,
                                    Products = new List<FlatProduct> { product },
                                    SubProductGroups = subProductGroup?.SubProductGroups,
                                    MinChoice = subProductGroup?.MinChoice ?? default,
                                    MaxChoice = subProductGroup?.MaxChoice ?? default,
                                    DisplayOrder = subProductGroup?.DisplayOrder ?? default,
                                    PrintProductGroupDescription = subProductGroup?.PrintProductGroupDescription ?? default,
                                    OpenDefinedAmount = subProductGroup?.OpenDefinedAmount ?? default,
                                    PublicationType = subProductGroup?.PublicationType ?? default,
                                    TranslatedMinChoice = subProductGroup?.TranslatedMinChoice ?? default,
                                    TranslatedMaxChoice = subProductGroup?.TranslatedMaxChoice ?? default,
                                },
                                ChoiseProduct = new ChoiceProduct()
                                {
                                    BaseQuantity = 1,
                                    IsDeleted = el.IsDeleted,
                                    IsDisabled = el.IsDisabled,
                                    BasePrice = el.Price,
                                    Deposit = deposit,
                                    Product = new FlatProduct
                                    {
                                        Accounts = new List<ExternalAccount>(),
                                        Allocation = product?.Allocation ?? default,
                                        Id = el.Id,
                                        Deposit = deposit,
                                        Discounts = el.Discounts?.Select(x => new FlatItemDiscount { Discount = x.Discount, Percentage = x.Percentage, Id = el.Id, PublicId = el.PublicId }).ToList(),
                                        FixedAmount = el.Amount,
                                        IsFixed = el.AmountFixed,
                                        SoldOutIfAnyChoiceGroupZeroAmount = product?.SoldOutIfAnyChoiceGroupZeroAmount ?? default,
                                        IsRecommendedProduct = product?.IsRecommendedProduct ?? default,
                                        ChoiceGroups = product?.ChoiceGroups,
                                        Available = product?.Available ?? default,
                                        DefaultAmount = product?.DefaultAmount ?? default,
                                        DisableAutoLocationPricing = product?.DisableAutoLocationPricing ?? default,
                                        Description = el.Description,
                                        DisplayOrder = el.LinePosition,
                                        Tax = product?.Tax,
                                        BarcodeInfo = el.BarcodeInfo,
                                        Name = el.Name,
                                        GroupOnReceipt = product?.GroupOnReceipt ?? default,
                                        IsDeleted = el.IsDeleted,
                                        IsDisabled = el.IsDisabled,
                                        KitchenReceiptText = el.KitchenReceiptText,
                                        MinChoice = el.MinChoice,
                                        MaxChoice = el.MaxChoice,
                                        Namespaces = product?.Namespaces,
                                        ProductGroupId= product?.ProductGroupId ?? default,
                                        SubProductGroupRequirement = product?.SubProductGroupRequirement ?? default,
                                        OpenDefinedAmount = product?.OpenDefinedAmount ?? default,
                                        Price = el.Price + deposit,
                                        PrintIndividualKitchenReceipt = product?.PrintIndividualKitchenReceipt ?? default,
                                        PrintLabel = el.PrintLabel,
                                        PublicId = el.PublicId,
                                        ShowTaxOnReceipt = product?.ShowTaxOnReceipt ?? default
                                    },
                                    ChoiceGroups = el.ChildOrderLines?.Where(x => !x.Name.Contains(this.L["DalleRio.Web.Client.Pages.Order.NewOrder.NewOrder.Deposit"])).Select(cg => new FlatChoiceGroup
                                    {
                                        Name = cg.GroupName,
                                        Available = true,
                                        Id = cg.ParentId.Value,
                                        PublicId = Guid.Parse("00000000-0000-0000-0000-000000000000"),
                                        DisplayOrder = existingExternalOrder.Order.OrderLines.Where(x => x.ChildOrderLines != null).SelectMany(x => x.ChildOrderLines.Where(y => y.ParentId == cg.ParentId.Value)).Where(x => !x.Name.Contains(this.L["DalleRio.Web.Client.Pages.Order.NewOrder.NewOrder.Deposit"])).Min(x => x.LinePosition) / 1000,
                                        Choices = new List<FlatChoiceItem>
                                        {
                                            new FlatChoiceItem
                                            {
                                                // A required choice is also auto-selected. Null
                                                // Required, Available, IsDeleted and IsDisabled
                                                // values all become false.
                                                AutoSelect = cg.Required ?? false,
                                                Available = cg.Available ?? false,
                                                Sku = cg.Sku,
                                                Barcode = cg.Barcode,
                                                Id = cg.Id,
                                                IsDeleted = cg.IsDeleted ?? false,
                                                IsDisabled = cg.IsDisabled ?? false,
                                                DropShip = cg.DropShip,
                                                ExternalAccounting = cg.ExternalAccounting,
                                                GroupOnReceipt = cg.GroupOnReceipt,
                                                KitchenReceiptText = cg.KitchenReceiptText,
                                                Required = cg.Required ?? false,
                                                Location = cg.Location,
                                                Name = cg.Name,
                                                Price = cg.Price,
                                                PrintOnKitchenReceipt = cg.PrintOnKitchenReceipt,
                                                PublicId = cg.PublicId,
                                                DisplayOrder = existingExternalOrder.Order.OrderLines.Where(x => x.ChildOrderLines != null).SelectMany(x => x.ChildOrderLines.Where(y => y.ParentId == cg.ParentId.Value)).Where(x => !x.Name.Contains(this.L["DalleRio.Web.Client.Pages.Order.NewOrder.NewOrder.Deposit"])).Min(x => x.LinePosition) / 1000,
                                                SelectedQuantity = cg.Quantity ?? 0,
                                                Tax = cg.Tax,
                                                TaxRate = cg.Tax?.TaxRates?.FirstOrDefault(x => x.TaxId == cg.Tax.Id)?.Percentage ?? 0,
                                                NamespaceNames = cg.Namespaces?.Select(x => x.Name)?.ToArray()
                                            }
                                        }
                                    }).ToList()
                                },
                                Quantity = el.Quantity,
                                ShouldAddMissingChoices = false,
                                Remarks = el.Comment,
                                PublicId = el.PublicId,
                                OrderLevelRemarks = existingExternalOrder.Order.Comment,
                                OrderLineId = el.Id
                            },
                        };

                        // Each non-deposit child line became its own choice group holding exactly
                        // one choice, with the group Id taken from the child's ParentId, so
                        // ParentId must have a value. Group and choice DisplayOrder is the lowest
                        // LinePosition among non-deposit children with that ParentId, divided by
                        // 1000 with integer division. For example, positions 2005 and 3001 give
                        // 2005 / 1000 = 2 for each such group.
                        return newLine;
                    }).ToList();

                    // All edit state is set together. fetchShoppingCart is false so the switch
                    // keeps the cart built here instead of loading another one.
                    this.IsEditMode = true;
                    // OrderLines is set to the server's lines themselves, not to lines rebuilt
                    // from the new cart. They are rebuilt only when Initialize later runs the
                    // other branch.
                    this.OrderLines = existingExternalOrder.Order.OrderLines;
                    // Other members read this value: GetPromiseDate reads its PromisedAt and
                    // SetIsCheckOPromised its ASAP flag. The other branch of this method reads its
                    // Order.Id for every line, choice and discount.
                    this.EditingExternalOrder = existingExternalOrder;
                    // ShoppingCart is the list that the other branch of this method reads back
                    // when it rebuilds OrderLines.
                    this.ShoppingCart = shoppingCart;
                    // This call runs last, after all four members above are assigned, so anything
                    // it reads from them already reflects the loaded order.
                    this.ExternalOrderSwitched(existingExternalOrder, fetchShoppingCart: false);
                }

                // This is reached only after a successful load.
                IsInitializingExternalOrder = false;
            }
            else
            {
                // One timestamp is taken so every discount created in this pass carries the same
                // CreatedAt.
                var createdAt = DateTime.Now;
                // This deposit tax comes from the selected menu, not from a freshly flattened one.
                // When it is null, the deposit line falls back to a fixed tax name and 0 percent.
                // A product with Deposit above zero gets one extra child line with LinePosition
                // int.MaxValue, so it sorts after every choice. Its own line Price drops the
                // deposit, so a price of 5.50 with a deposit of 0.25 gives 5.25.
                var depositTax = this.SelectedMenu?.MasterData?.Taxes?.FirstOrDefault(x => x.Id == this.SelectedMenu.MasterData.DepositTaxId);

                // Outside edit mode, the order ids and line ids stay Guid.Empty. In edit mode, the
                // line id and the order id come from the order being edited.
                var orderLines = this.ShoppingCart.Select(x => new Domain.Models.Views.Orders.OrderLineViewModel
                {
                    Id = IsEditMode ? x.Id : Guid.Empty,
                    OrderId = IsEditMode ? this.EditingExternalOrder.Order.Id : Guid.Empty,
                    GroupName = x.Product.ProductGroup.Name.NullOrWhitespaceAs(null),
                    SubGroupName = x.Product.ProductGroup.SubProductGroups?.FirstOrDefault(subProductGroup => subProductGroup.Products.Any(product => product.Id == x.Product.ChoiseProduct.Product.Id))?.Name.NullOrWhitespaceAs(null),
                    Comment = x.Remarks.NullOrWhitespaceAs(null),
                    LinePosition = x.Product.ProductGroup.DisplayOrder * 1000 + x.Product.ChoiseProduct.Product.DisplayOrder,
                    Price = x.Product.ChoiseProduct.Product.Deposit > 0 ? x.Product.ChoiseProduct.Product.Price - x.Product.ChoiseProduct.Product.Deposit : x.Product.ChoiseProduct.Product.Price,
                    PrintLabel = x.Product.ChoiseProduct.Product.PrintLabel,
                    Name = x.Product.ChoiseProduct.Product.Name,
                    Quantity = x.Quantity,
                    StoreId = StoreId.Value,
                    TaxName = x.Product.ChoiseProduct.Product.Tax.Name,
                    TaxPercentage = x.Product.ChoiseProduct.Product.Tax.Percentage,
                    PublicId = x.PublicId,
                    KitchenReceiptText = x.Product.ChoiseProduct.Product.KitchenReceiptText,
                    GroupOnReceipt = x.Product.ChoiseProduct.Product.GroupOnReceipt,
                    PrintIndividualKitchenReceipt = x.Product.ChoiseProduct.Product.PrintIndividualKitchenReceipt,
                    IsGiftCard = x.Product.ChoiseProduct.Product.IsGiftCard,
                    OrderLineType = x.Product.ChoiseProduct.Product.IsGiftCard ? OrderLineTypes.GiftCard : OrderLineTypes.BasisProduct,
                    Choices = x.Product.ChoiseProduct.ChoiceGroups.SelectMany(cg => cg.Choices,
                                (choiceGroup, choice) => new { choiceGroup, choice })
                                .Select(b => new OrderLineViewModel
                                {
                                    OrderId = IsEditMode ? this.EditingExternalOrder.Order.Id : Guid.Empty,
                                    ParentId = x.Product.ChoiseProduct.Id,
                                    GroupName = b.choiceGroup.Name.NullOrWhitespaceAs(null),
                                    LinePosition = b.choiceGroup.DisplayOrder * 1000 + b.choice.DisplayOrder,
                                    Price = b.choice.Price,
                                    Name = b.choice.Name,
                                    Quantity = b.choice.SelectedQuantity,
                                    StoreId = StoreId.Value,
                                    TaxName = b.choice.Tax.Name,
                                    TaxPercentage = b.choice.Tax.Percentage,
                                    PublicId = b.choice.PublicId,
                                    KitchenReceiptText = b.choice.KitchenReceiptText,
                                    GroupOnReceipt = b.choice.GroupOnReceipt,
                                    OrderLineType = OrderLineTypes.ChoiceLine
                                })
                                .ToList()
                                .AddIf(() => new OrderLineViewModel
                                {
                                    Name = this.L["DalleRio.Web.Client.Pages.Order.NewOrder.NewOrder.Deposit"],
                                    GroupName = this.L["DalleRio.Web.Client.Pages.Order.NewOrder.NewOrder.Deposit"],
                                    LinePosition = int.MaxValue,
                                    Price = x.Product.ChoiseProduct.Product.Deposit,
                                    Quantity = 1,
                                    StoreId = StoreId.Value,
                                    TaxName = depositTax?.Name?.GetTranslation(this.SelectedMenu.MasterData.DefaultLanguage, this.SelectedMenu.MasterData.DefaultLanguage) ?? "BTW vrij",
                                    TaxPercentage = depositTax?.Percentage ?? 0,
                                    Immutable = true,
                                    OrderLineType = OrderLineTypes.Deposit
                                }, x.Product.ChoiseProduct.Product.Deposit > 0)
                                .ToList(),
                    Discounts = x.Product?.ChoiseProduct?.Product?.Discounts != null && x.Product.ChoiseProduct.Product.Discounts.Any() ?
                                x.Product.ChoiseProduct.Product.Discounts.Select(d => new OrderDiscountViewModel
                                {
                                    OrderId = IsEditMode ? this.EditingExternalOrder.Order.Id : Guid.Empty,
                                    OrderLineId = x.Product.ChoiseProduct.Id,
                                    Discount = d.Discount,
                                    Percentage = d.Percentage,
                                    Type = (d.Percentage ?? 0) > 0 ? OrderDiscountTypes.Percentage : OrderDiscountTypes.Amount,
                                    StoreId = StoreId.Value,
                                    CreatedAt = createdAt
                                }).ToList() : null

                }).ToList();

                // Only OrderLines is replaced here. The cart itself is left unchanged.
                this.OrderLines = orderLines;
            }


            // At this point OrderLines holds either the stored lines or lines rebuilt from the
            // cart. In rebuilt lines, a discount is typed Percentage only when its Percentage is
            // above zero, so a null Percentage with Discount 2 gives an Amount discount. A product
            // without discounts gets null rather than an empty list.
            return;
        }
    }
}
