using System.Globalization;
using DalleRio.Application.Client.Components.Discount.Models;
using DalleRio.Application.Client.Components.Mud;
using DalleRio.Application.Client.Components.Mud.Numpads;
using DalleRio.Domain.TransactionItems;
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace DalleRio.Application.Client.Components.Discount
{
    /// <summary>
    /// Collects discounts on a total: a value, or a percentage of the total. Discounts never add up
    /// past the total, and with IsLimitationRequired the value and percentage discounts, with those
    /// already given (PreAdded...), stay within MaxDiscountAmount and MaxDiscountPercentage. The
    /// dialog closes with the list; new entries have an empty Id and IsNew set.
    /// </summary>
    public class AddDiscountDialogBase : Mud.MudComponentBase
    {
        [CascadingParameter] protected MudDialogInstance MudDialog { get; set; }

        [Parameter] public decimal TotalAmount { get; set; }

        [Parameter] public List<AddDiscountModel> Discounts { get; set; } = new();

        [Parameter] public CultureInfo StoreCultureInfo { get; set; } = CultureInfo.CurrentCulture;

        [Parameter] public bool IsSingleDiscount { get; set; }

        [Parameter] public bool IsLimitationRequired { get; set; }

        [Parameter] public decimal MaxDiscountAmount { get; set; }

        [Parameter] public decimal MaxDiscountPercentage { get; set; }

        [Parameter] public decimal PreAddedDiscountAmount { get; set; }

        [Parameter] public decimal PreAddedDiscountPercentage { get; set; }

        protected string Title => MudDialog?.Title;

        protected decimal Value { get; set; }

        protected MudNumpad Numpad { get; set; }

        protected decimal TotalDiscountAmount => Discounts.Sum(x => x.Discount);

        protected decimal RemainingAmount => TotalAmount - TotalDiscountAmount;

        protected bool IsSubmitButtonDisabled => TotalDiscountAmount > TotalAmount;

        protected async Task AddDiscount(DiscountType type)
        {
            if (Value <= decimal.Zero)
            {
                return;
            }

            // A single discount replaces the one there, so it is weighed against the whole total.
            var others = IsSingleDiscount ? new List<AddDiscountModel>() : Discounts;
            // A percentage is rounded to the store currency's cents, as the basket's amounts are.
            var discount = type == DiscountType.Value ? Value : decimal.Round(TotalAmount * Value / 100, StoreCultureInfo.NumberFormat.CurrencyDecimalDigits);
            if (discount > TotalAmount - others.Sum(x => x.Discount))
            {
                Snackbar.Add(L["DalleRio.Application.Client.Components.Discount.AddDiscountDialog.DiscountAmountCantGreaterTotalAmount"], Severity.Warning);
                return;
            }

            if (IsLimitationRequired)
            {
                var exceeds = type == DiscountType.Value
                    ? PreAddedDiscountAmount + others.Where(x => x.Type == DiscountType.Value).Sum(x => x.Discount) + discount > MaxDiscountAmount
                    : PreAddedDiscountPercentage + others.Where(x => x.Type == DiscountType.Percentage).Sum(x => x.Percentage ?? 0) + Value > MaxDiscountPercentage;
                if (exceeds)
                {
                    var limit = type == DiscountType.Value
                        ? CultureInfoExtensions.Currency(MaxDiscountAmount, StoreCultureInfo)
                        : $"{MaxDiscountPercentage}{StoreCultureInfo.NumberFormat.PercentSymbol}";
                    Snackbar.Add($"{L["DalleRio.Application.Client.Components.Discount.AddDiscountDialog.DiscountMusntExceed"]} {limit}", Severity.Warning);
                    return;
                }
            }

            if (IsSingleDiscount)
            {
                Discounts.Clear();
            }
            Discounts.Add(new AddDiscountModel
            {
                Type = type,
                Discount = discount,
                Percentage = type == DiscountType.Percentage ? Value : null,
                IsNew = true
            });
            await Numpad.OnClearAsync();
        }

        protected void Delete(AddDiscountModel discount)
        {
            Discounts.Remove(discount);
        }

        protected void Submit()
        {
            MudDialog.Close(DialogResult.Ok(Discounts));
        }

        protected void Cancel()
        {
            MudDialog.Cancel();
        }
    }
}
