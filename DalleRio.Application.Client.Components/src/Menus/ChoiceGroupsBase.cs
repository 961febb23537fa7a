/*
 * Backs a MudBlazor dialog where a product's options are chosen, quantities and discounts are
 * adjusted, and the configured product is handed back to the caller. On initialization it drops
 * deleted or disabled choice groups and choices from FlatProduct. If every remaining group has
 * exactly one mandatory choice, it selects them and closes at once. Picks are stored as copies in
 * SelectedProduct.ChoiceGroups, kept apart from FlatProduct's catalogue groups, and every change
 * reruns UpdatePrices before re-rendering. Discounts live on FlatProduct.Discounts and are edited
 * through a second dialog. Ok returns SelectedProduct, while Close strips discounts flagged new
 * and cancels.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DalleRio.Application.Authorization.Roles;
using DalleRio.Application.Client.Components.Discount;
using DalleRio.Application.Client.Components.Discount.Models;
using DalleRio.Domain.TransactionItems;
using DalleRio.Application.Menu.Flat;
using Microsoft.AspNetCore.Components;
using MudBlazor;
using DalleRio.Application.Client.BunnyCDN;
using DalleRio.Application.Client.Components.Mud;
using DalleRio.Application.Client.Components.Menus.Model;
using DalleRio.Application.Menu;

namespace DalleRio.Application.Client.Components.Menus
{
    public class ChoiceGroupsBase : Mud.MudComponentBase
    {
        /// <summary>
        /// The result being assembled: its ChoiceGroups hold only picked items, each with its own
        /// SelectedQuantity, and Ok fills its Product before closing.
        /// </summary>
        [Parameter]
        public ProductChoiceModel SelectedProduct { get; set; } = new ProductChoiceModel();

        /// <summary>
        /// Catalogue product shown in the dialog; its ChoiceGroups are replaced in OnInitialized
        /// and its Discounts and SelectedQuantity are changed in place here.
        /// </summary>
        [Parameter]
        public FlatProduct FlatProduct { get; set; }

        [Parameter]
        public BunnyCDNPublicPaths BunnyCDNPublicPaths { get; set; }

        [Parameter]
        public System.Globalization.CultureInfo StoreCultureInfo { get; set; } = System.Globalization.CultureInfo.CurrentCulture;

        /// <summary>
        /// This and the three limits below are not used for calculation here; they are forwarded
        /// unchanged to AddDiscountDialog.
        /// </summary>
        [Parameter]
        public decimal PreAddedDiscountAmount { get; set; }

        [Parameter]
        public decimal PreAddedDiscountPercentage { get; set; }

        [Parameter]
        public decimal MaxDiscountAmount { get; set; }

        [Parameter]
        public decimal MaxDiscountPercentage { get; set; }

        [Parameter]
        public ButtonSizeTypes ProductButtonSizeType { get; set; } = ButtonSizeTypes.Medium;

        /// <summary>
        /// Read by IsEnabled; must hold a collection whenever a choice carries allergen flags,
        /// since Contains is called on it.
        /// </summary>
        [Parameter]
        public IEnumerable<Allergens> SelectedAllergens { get; set; }

        [Parameter]
        public IEnumerable<Labels> SelectedLabels { get; set; }

        /// <summary>
        /// Supplied by the hosting MudDialog; Ok and Close depend on it to end the dialog.
        /// </summary>
        [CascadingParameter]
        private MudDialogInstance MudDialog { get; set; }

        protected bool IsOpen { get; set; }
        /// <summary>
        /// Blocks a group's card once the picked quantity summed over that group reaches a positive
        /// MaximalCount; a MaximalCount of zero or less never blocks. With a maximum of 2 and picks
        /// of 1 and 1, the sum 2 disables the card.
        /// </summary>
        protected bool ChoiceGroupCardDisabled(FlatChoiceGroup group)
        {
            if(group.MaximalCount > 0)
            {
                return SelectedProduct.ChoiceGroups.Where(x => x.Id == group.Id).Sum(x => x.Choices.Sum(e => e.SelectedQuantity)) >= group.MaximalCount;
            }
            return false;
        }

        protected bool CommentAppear { get; set; } = true;

        /// <summary>
        /// For example, 20.00 before discount with 2.00 of discounts gives 18.00.
        /// </summary>
        protected decimal TotalAmount => TotalAmountWithoutDiscount - TotalDiscountAmount;

        /// <summary>
        /// Written only by UpdatePrices, together with TotalDiscountAmount.
        /// </summary>
        protected decimal TotalAmountWithoutDiscount { get; private set; }

        protected decimal TotalDiscountAmount { get; private set; }

        protected override void OnInitialized()
        {
            // Guarantees a list, because UpdatePrices, Close and the discount dialog all enumerate
            // or modify it.
            FlatProduct.Discounts ??= new();

            // Rebuilds the groups so only active groups remain, each holding only its active
            // choices; the auto-selection below counts these filtered lists, so it must run after
            // this.
            FlatProduct.ChoiceGroups = FlatProduct.ChoiceGroups.Where(x => x.IsDeleted == false && x.IsDisabled == false).Select(choiceGroup => new FlatChoiceGroup
            {
                Id = choiceGroup.Id,
                Name = choiceGroup.Name,
                Description = choiceGroup.Description,
                DisplayOrder = choiceGroup.DisplayOrder,
                MinimalCount = choiceGroup.MinimalCount,
                MaximalCount = choiceGroup.MaximalCount,
                Image = choiceGroup.Image,
                IsDisabled = choiceGroup.IsDisabled,
                IsDeleted = choiceGroup.IsDeleted,
                Choices = choiceGroup.Choices.Where(x => !x.IsDisabled && !x.IsDeleted).ToList()
            }).ToList();

            AddChoiceItemAutomatically();
            base.OnInitialized();

        }
        private void AddChoiceItemAutomatically()
        {
            // Qualifying groups offer exactly one choice and require exactly one pick.
            var flatChoiceGroups = FlatProduct.ChoiceGroups.Where(x => x.Choices.Count == 1 && x.MinimalCount == 1 && x.MaximalCount == 1);
            // Auto-selection needs at least one group, every group to qualify, and SelectedProduct
            // not already holding that many groups. Two such groups and an empty selection pass,
            // so both are picked and the dialog closes.
            if (flatChoiceGroups.Count() > 0 && flatChoiceGroups.Count() == FlatProduct.ChoiceGroups.Count() && flatChoiceGroups.Count() != SelectedProduct.ChoiceGroups.Count())
            {
                foreach (var item in flatChoiceGroups)
                {
                    // Even when this check lets a group through that SelectedProduct already holds
                    // by Id, SelectChoice stops it: a maximum of 1 already reached blocks a second
                    // pick.
                    if (!SelectedProduct.ChoiceGroups.Contains(item))
                    {
                        SelectChoice(item, item.Choices.First());
                    }
                }
                UpdatePrices();
                // Closes the dialog during initialization, so the user never sees the choices.
                Ok();
            }
            else
            {
                UpdatePrices();
            }
        }

        /// <summary>
        /// Adds one unit of choiceItem to the selection, creating the group or item copy on first
        /// use. Picks are copied, so quantities never touch the catalogue item.
        /// </summary>
        public void SelectChoice(FlatChoiceGroup flatChoiceGroup, FlatChoiceItem choiceItem)
        {
            if (SelectedProduct.ChoiceGroups.Any(x => x.Id == flatChoiceGroup.Id))
            {
                var selectedChoiceGroup = SelectedProduct.ChoiceGroups.FirstOrDefault(x => x.Id == flatChoiceGroup.Id);

                // Stops the pick when the group's summed quantity equals its MaximalCount. With a
                // maximum of 3 and 3 picked, nothing changes. The check is an equality, not
                // greater-or-equal.
                if (selectedChoiceGroup.Choices.Any())
                    if (IsDisableUpQuantityButton(selectedChoiceGroup))
                        return;

                // A repeated pick of the same item raises its quantity instead of adding a second
                // entry.
                if (selectedChoiceGroup.Choices.Any(x => x.Id == choiceItem.Id))
                {
                    selectedChoiceGroup.Choices.FirstOrDefault(x => x.Id == choiceItem.Id).SelectedQuantity = selectedChoiceGroup.Choices.FirstOrDefault(x => x.Id == choiceItem.Id).SelectedQuantity + 1;
                }
                else
                {
                    selectedChoiceGroup.Choices.Add(new FlatChoiceItem
                    {
                        Id = choiceItem.Id,
                        Description = choiceItem.Description,
                        DisplayOrder = choiceItem.DisplayOrder,
                        Name = choiceItem.Name,
                        Price = choiceItem.Price,
                        PublicId = choiceItem.PublicId,
                        SelectedQuantity = 1,
                        Tax = choiceItem.Tax,
                        QuickProductCode = choiceItem.QuickProductCode,
                        Image = choiceItem.Image,
                        GroupOnReceipt = choiceItem.GroupOnReceipt,
                        KitchenReceiptText = choiceItem.KitchenReceiptText
                    });
                }
            }
            else
            {
                // The first pick in a group creates the group copy; Minimal and MaximalCount are
                // carried over so the quantity-button checks can read them from the copy.
                SelectedProduct.ChoiceGroups.Add(new FlatChoiceGroup
                {
                    Id = flatChoiceGroup.Id,
                    Name = flatChoiceGroup.Name,
                    Choices = new List<FlatChoiceItem>() {
                        new FlatChoiceItem {
                            Id = choiceItem.Id,
                            Description = choiceItem.Description,
                            DisplayOrder = choiceItem.DisplayOrder,
                            Name = choiceItem.Name,
                            Price = choiceItem.Price,
                            PublicId = choiceItem.PublicId,
                            SelectedQuantity = 1,
                            Tax = choiceItem.Tax,
                            QuickProductCode = choiceItem.QuickProductCode,
                            Image = choiceItem.Image,
                            GroupOnReceipt = choiceItem.GroupOnReceipt,
                            KitchenReceiptText = choiceItem.KitchenReceiptText
                        }
                    },
                    Description = flatChoiceGroup.Description,
                    DisplayOrder = flatChoiceGroup.DisplayOrder,
                    MaximalCount = flatChoiceGroup.MaximalCount,
                    MinimalCount = flatChoiceGroup.MinimalCount,
                    Image = flatChoiceGroup.Image
                });
            }

            UpdatePrices();
            StateHasChanged();
        }

        /// <summary>
        /// Recomputes both totals from the current selection. Choices 2 × 1.50 and 1 × 0.50 give
        /// 3.50; with price 10 and quantity 2 the total before discount is 27.00. A 10% discount is
        /// rewritten to 2.70, and fixed-value discounts keep their stored amount.
        /// </summary>
        private void UpdatePrices()
        {
            var totalChoicesPrice = SelectedProduct?.ChoiceGroups.Sum(x => x.Choices.Sum(e => e.Price * e.SelectedQuantity)) ?? 0;

            TotalAmountWithoutDiscount = (totalChoicesPrice + FlatProduct.Price) * FlatProduct.SelectedQuantity;

            // Percentage discounts are recalculated on every call so they follow quantity and
            // choice changes.
            FlatProduct.Discounts.Where(x => x.Percentage.HasValue).ForEach(x => x.Discount = (TotalAmountWithoutDiscount * (decimal)x.Percentage.Value) / 100);

            TotalDiscountAmount = FlatProduct.Discounts.Sum(x => x.Discount);
        }

        /// <summary>
        /// Lowers one selected choice by one unit, removing it from the group matching
        /// productChoice when its quantity is 1. The lookup takes the first selected choice with
        /// item's Id across all groups. The decrement applies to item itself, which is expected to
        /// be the selected copy.
        /// </summary>
        public void ReduceQuantity(FlatChoiceGroup productChoice, FlatItem item)
        {
            var choices = SelectedProduct.ChoiceGroups.SelectMany(x => x.Choices.Where(e => e.Id == item.Id));
            var currentItem = choices?.FirstOrDefault();

            if (item.SelectedQuantity == 1)
            {
                SelectedProduct.ChoiceGroups
                    .FirstOrDefault(x => x.Id == productChoice.Id)
                    .Choices.Remove(currentItem);
            }
            else
            {
                item.SelectedQuantity = item.SelectedQuantity - 1;
            }
            UpdatePrices();
            StateHasChanged();
        }

        /// <summary>
        /// No MaximalCount check happens here; IsDisableUpQuantityButton exposes that limit
        /// separately.
        /// </summary>
        public void UpQuantity(FlatItem item)
        {
            item.SelectedQuantity = item.SelectedQuantity + 1;
            UpdatePrices();
            StateHasChanged();
        }
        /// <summary>
        /// Drops the selected choice entirely, whatever its quantity, using the same Id lookup as
        /// ReduceQuantity.
        /// </summary>
        public void RemoveChoiceItem(FlatChoiceGroup productChoice, FlatItem item)
        {
            var choices = SelectedProduct.ChoiceGroups.SelectMany(x => x.Choices.Where(e => e.Id == item.Id));
            var currentItem = choices?.FirstOrDefault();

            SelectedProduct.ChoiceGroups
                    .FirstOrDefault(x => x.Id == productChoice.Id)
                    .Choices.Remove(currentItem);
            UpdatePrices();
            StateHasChanged();
        }
        /// <summary>
        /// Reports that the product-level reduce button is off at quantity 1.
        /// </summary>
        public bool IsDisableReduceButton()
        {
            return FlatProduct.SelectedQuantity == 1 ? true : false;
        }
        /// <summary>
        /// Applies no lower bound itself; IsDisableReduceButton reports when quantity is at 1.
        /// </summary>
        public void ReduceProductQuantity(FlatItem item)
        {
            item.SelectedQuantity = item.SelectedQuantity - 1;
            UpdatePrices();
            StateHasChanged();
        }

        /// <summary>
        /// A choice is disabled when its group has reached a positive maximum, or when the allergen
        /// and label filters reject it. With a maximum of 2 and 1 picked, only the filters decide.
        /// exceedChoiceGroupMaxQuantity is true while the group is still below its maximum.
        /// </summary>
        protected bool IsDisabled(FlatChoiceGroup flatChoiceGroup, FlatChoiceItem flatChoiceItem)
        {
            if(flatChoiceGroup.MaximalCount > 0)
            {
                var exceedChoiceGroupMaxQuantity = SelectedProduct.ChoiceGroups.Where(x => x.Id == flatChoiceGroup.Id)
                     .Sum(x => x.Choices.Sum(x => x.SelectedQuantity)) < flatChoiceGroup.MaximalCount;

                if (exceedChoiceGroupMaxQuantity)
                    return !IsEnabled(flatChoiceItem);
                else
                    return true;
            }
            return !IsEnabled(flatChoiceItem);
        }

        /// <summary>
        /// Rejects a choice if any of its allergen flags is in SelectedAllergens. If the choice has
        /// labels and a label filter is set, at least one label must match. Labels A and B pass a
        /// filter of {B} but fail a filter of {C}. Zero flags skip the respective test.
        /// </summary>
        protected bool IsEnabled(FlatChoiceItem flatChoiceItem)
        {
            return (flatChoiceItem.Allergens == 0 || !flatChoiceItem.Allergens.ToFlags().Cast<Allergens>().Any(i => SelectedAllergens.Contains(i)))
                && (flatChoiceItem.Labels == 0 || SelectedLabels.IsEmpty() || flatChoiceItem.Labels.ToFlags().Cast<Labels>().Any(i => SelectedLabels.Contains(i)));
        }

        /// <summary>
        /// Copies the product's fields, including its current quantity and discounts, into
        /// SelectedProduct.Product before closing, so the caller receives one object.
        /// </summary>
        public void Ok()
        {
            SelectedProduct.Product = new FlatItem
            {
                Id = FlatProduct.Id,
                Description = FlatProduct.Description,
                DisplayOrder = FlatProduct.DisplayOrder,
                Name = FlatProduct.Name,
                Price = FlatProduct.Price,
                PublicId = FlatProduct.PublicId,
                SelectedQuantity = FlatProduct.SelectedQuantity,
                Tax = FlatProduct.Tax,
                PrintLabel = FlatProduct.PrintLabel,
                QuickProductCode = FlatProduct.QuickProductCode,
                Discounts = FlatProduct.Discounts,
                Deposit = FlatProduct.Deposit,
                KitchenReceiptText = FlatProduct.KitchenReceiptText,
                PrintIndividualKitchenReceipt = FlatProduct.PrintIndividualKitchenReceipt,
                IsGiftCard = FlatProduct.IsGiftCard
            };

            // The dialog result carries SelectedProduct as its data.
            MudDialog.Close(DialogResult.Ok(SelectedProduct));
        }
        public void ClearRemarks()
        {
            SelectedProduct.Remarks = string.Empty;
            StateHasChanged();
        }
        /// <summary>
        /// Uses equality with MaximalCount; when nothing is picked and MaximalCount is 0, this also
        /// reports disabled.
        /// </summary>
        public bool IsDisableUpQuantityButton(FlatChoiceGroup choiceGroup)
        {
            var selectedChoiceItemQuantity = SelectedProduct.ChoiceGroups.Where(x => x.Id == choiceGroup.Id).Sum(x => x.Choices.Sum(e => e.SelectedQuantity));
            return choiceGroup.MaximalCount == selectedChoiceItemQuantity;
        }
        /// <summary>
        /// Same summation as above, compared for equality against MinimalCount.
        /// </summary>
        public bool IsDisableReduceQuantityButton(FlatChoiceGroup choiceGroup)
        {
            var selectedChoiceItemQuantity = SelectedProduct.ChoiceGroups.Where(x => x.Id == choiceGroup.Id).Sum(x => x.Choices.Sum(e => e.SelectedQuantity));
            return choiceGroup.MinimalCount == selectedChoiceItemQuantity;
        }

        public void ToggleOpen()
        {
            IsOpen = !IsOpen;
            StateHasChanged();
        }

        /// <summary>
        /// Flips the comment visibility and the open state together.
        /// </summary>
        public void IsCommentAppear()
        {
            CommentAppear = !CommentAppear;
            IsOpen = !IsOpen;
            StateHasChanged();
        }

        /// <summary>
        /// Opens AddDiscountDialog in single-discount mode with the current discounts and the
        /// pre-discount total, then applies its result to FlatProduct.Discounts.
        /// </summary>
        protected async Task ShowDiscountDialog()
        {
            try
            {
                var options = new DialogOptions { NoHeader = true, CloseButton = false, CloseOnEscapeKey = true, DisableBackdropClick = true, MaxWidth = MaxWidth.Small };
                // A stored discount counts as a percentage discount exactly when Percentage is
                // set.
                var discounts = FlatProduct.Discounts.Select(x => new AddDiscountModel
                {
                    Id = x.Id,
                    Discount = x.Discount,
                    Percentage = x.Percentage,
                    Type = x.Percentage == null ? DiscountType.Value : DiscountType.Percentage,
                    IsNew = false
                }).ToList();

                // Limits apply to every role except Administrator, Manager, Cashier and Kiosk.
                var isLimitationRequired = !(CurrentClaimsPrincipal.ClaimsPrincipal.Role switch
                {
                    ApplicationRoleTypes.Administrator or ApplicationRoleTypes.Manager or ApplicationRoleTypes.Cashier or ApplicationRoleTypes.Kiosk => true,
                    _ => false,
                });
                // MudBlazor matches these keys to AddDiscountDialog parameters by name, so they
                // must match its parameter names exactly.
                var parameters = new DialogParameters
                {
                    { "TotalAmount", TotalAmountWithoutDiscount },
                    { "Discounts", discounts },
                    { "StoreCultureInfo", StoreCultureInfo },
                    { "IsSingleDiscount", true },
                    { "MaxDiscountAmount", MaxDiscountAmount },
                    { "MaxDiscountPercentage", MaxDiscountPercentage },
                    { "IsLimitationRequired", isLimitationRequired },
                    { nameof(PreAddedDiscountAmount), PreAddedDiscountAmount },
                    { nameof(PreAddedDiscountPercentage), PreAddedDiscountPercentage},
                };
                var dialog = DialogService.Show<AddDiscountDialog>($"Discount screen: {FlatProduct.Name}", parameters, options);
                var result = await dialog.Result;
                // A cancelled discount dialog leaves the existing discounts untouched.
                if (!result.Canceled)
                {
                    var discount = result.Data as List<AddDiscountModel>;
                    // The result replaces all discounts; only its first entry is kept, and an
                    // empty result removes every discount. IsNew marks it so Close can undo it.
                    FlatProduct.Discounts.Clear();
                    if (discount?.Any() is true)
                    {
                        var firstDiscount = discount.First();
                        FlatProduct.Discounts.Add(new FlatItemDiscount
                        {
                            Discount = firstDiscount.Discount,
                            Percentage = firstDiscount.Percentage,
                            Value = firstDiscount.Discount,
                            IsNew = true
                        });
                    }
                    // Recomputes totals so a new percentage discount gets its amount from the
                    // current total.
                    UpdatePrices();
                    StateHasChanged();
                }
            }
            catch (Exception ex)
            {
                // Failures are passed to ErrorHandler instead of propagating to the caller.
                ErrorHandler.ProcessError(ex);
            }
        }

        /// <summary>
        /// Removes the given discount from the product and re-renders with recalculated totals.
        /// </summary>
        protected async Task RemoveDiscount(FlatItemDiscount discount)
        {
            FlatProduct.Discounts.Remove(discount);
            UpdatePrices();

            await StateHasChangedAsync();
        }

        /// <summary>
        /// Discounts added in this dialog through ShowDiscountDialog carry IsNew and are stripped
        /// before cancelling, so a dismissed dialog does not keep them on the product.
        /// </summary>
        protected void Close()
        {
            FlatProduct.Discounts.RemoveAll(x => x.IsNew);
            MudDialog.Cancel();
        }
        protected void IsExpanded()
        {

        }
    }
}
