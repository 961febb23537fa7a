/*
 * Drives a MudBlazor dialog that finds a gift card by code and then recharges it with the order's
 * Amount. Both the search and the recharge branch on the store's gift card provider: Piggy uses
 * the store-scoped Piggy endpoints, and any other provider uses the web API's own gift card
 * endpoints. ReChargeGiftCard returns early while GiftCard is null, so a search that fills it must
 * come first. A successful recharge closes the dialog with the card id, and a failure shows an
 * error snackbar and keeps the dialog open.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Views.GiftCards;
using DalleRio.Web.Domain.Models.Resources.GiftCards;
using MudBlazor;
using Newtonsoft.Json;
using DalleRio.Web.Domain.Enums.GiftCards;
using DalleRio.Application.Client.Components.Modals;
using DalleRio.Web.Domain.Models.Piggy.Request;
using DalleRio.Web.Domain.Models.Views.Orders;
using Microsoft.AspNetCore.Components;

namespace DalleRio.Web.Client.Pages.Order.OrderDetail;

public class GiftCardChargeDialogBase : WebPageComponentBase
{
    [CascadingParameter] private MudDialogInstance MudDialog { get; set; }
    [Parameter] public decimal Amount { get; set; }
    [Parameter] public Guid StoreId { get; set; }
    [Parameter] public Guid OrderId { get; set; }

    /// <summary>
    /// Holds the code the user typed; the search and the recharge both return at once while it is
    /// null or empty.
    /// </summary>
    public string GiftCardCode { get; set; }
    public GiftCardListViewModel GiftCard { get; set; }
    /// <summary>
    /// Starts as true and becomes false only after a card is found; nothing here sets it back to
    /// true.
    /// </summary>
    public bool IsSearchMode { get; set; } = true;

    protected void CancelBtnClick()
    {
        MudDialog.Cancel();
    }

    protected async Task SearchGiftCard()
    {
        if (GiftCardCode.IsNullOrEmpty()) return;
        
        if (StoreSettings.GiftCardProvider == Web.Domain.Enums.GiftCards.GiftCardProviders.Piggy)
        {
            await SearchGiftCardFromPiggy();
            return;
        }
        
        var result = await WebApiClient.GiftCards.GetByCodeAsync(GiftCardCode);

        if (result.Success && result.Content.IsNotNull())
        {
            GiftCard = result.Content;
            IsSearchMode = false;
        }
        else
        {
            Snackbar.Add(L["DalleRio.Web.Client.Pages.OrderDetail.GiftCardChargeDialog.GiftCardNotFound.Message"], Severity.Error);
        }
    }
    
    protected async Task SearchGiftCardFromPiggy()
    {
        var result = await WebApiClient.Stores.Piggy.GetGiftCardFromPiggyAsync(StoreId, GiftCardCode);

        if (result.Success && result.Content.IsNotNull() && result.Content.Data.IsNotNull())
        {
            var piggyGiftCard = result.Content.Data;
            
            // Maps the Piggy card onto the local view model: Hash becomes Code, a Type of exactly
            // "DIGITAL" gives Digital, and any other value gives Physical.
            GiftCard = new GiftCardListViewModel()
            {
                Code = piggyGiftCard.Hash,
                ExpireAt = piggyGiftCard.ExpirationDate,
                Id = Guid.Parse(piggyGiftCard.Uuid),
                Type = piggyGiftCard.Type == "DIGITAL" ? GiftCardTypes.Digital : GiftCardTypes.Physical,
                RemainingAmount = (decimal)piggyGiftCard.AmountInCents / 100
            };
            IsSearchMode = false;
        }
        else
        {
            Snackbar.Add(L["DalleRio.Web.Client.Pages.OrderDetail.GiftCardChargeDialog.GiftCardNotFound.Message"], Severity.Error);
        }
    }

    protected async Task ReChargeGiftCard()
    {
        if (GiftCardCode.IsNullOrEmpty()) return;

        if (GiftCard.IsNull()) return;

        if (GiftCard.ExpireAt.HasValue && GiftCard.ExpireAt < DateTime.UtcNow)
        {
            Snackbar.Add(L[
                    "DalleRio.Web.Client.Pages.OrderDetail.GiftCardChargeDialog.GiftCard.Validation.Expired.Message"],
                Severity.Error);

            return;
        }

        // Escape can dismiss the prompt but a backdrop click cannot; a canceled result returns
        // before any charge is made.
        var options = new DialogOptions
        {
            NoHeader = true,
            CloseButton = false,
            CloseOnEscapeKey = true,
            DisableBackdropClick = true
        };

        var parameters = new DialogParameters();

        // Fills the localized template with the code and with Amount formatted as currency in the
        // store culture.
        parameters.Add("Message", string.Format(
            L["DalleRio.Web.Client.Pages.OrderDetail.GiftCardChargeDialog.ReChargeGiftCard.Confirm.Message"],
            GiftCardCode, Amount.Currency(StoreCultureInfo)));

        var result = await DialogService
            .Show<YesNoPrompt>(
                L["DalleRio.Web.Client.Pages.OrderDetail.GiftCardChargeDialog.ReChargeGiftCard.Confirm.Tittle"],
                parameters, options).Result;

        if (result.Canceled)
            return;
        
        if (StoreSettings.GiftCardProvider == Web.Domain.Enums.GiftCards.GiftCardProviders.Piggy)
        {
            await ReChargeGiftCardToPiggy();
            return;
        }
            

        // Recharges by card id with the full Amount as a POS transaction for this store and order,
        // and asks the server to set the card active.
        var charge = await WebApiClient.GiftCards.Recharge(GiftCard.Id,
            new RechargeGiftCardRequest
            {
                Amount = Amount,
                StoreId = StoreId,
                OrderId = OrderId,
                TransactionSource = GiftCardTransactionSourceTypes.POS,
                SetActive = true
            });

        if (charge.Success)
        {
            Snackbar.Add(
                L["DalleRio.Web.Client.Pages.OrderDetail.GiftCardChargeDialog.ReChargeGiftCard.Success.Message"],
                Severity.Success);

            MudDialog.Close(DialogResult.Ok(new GiftCardChangeDialogModel
            {
                GiftCardId = GiftCard.Id
            }));
        }
        else
        {
            // Parses the failure body as untyped JSON and shows its Message member as the error
            // text.
            var msgObj = JsonConvert.DeserializeObject<dynamic>(await charge.HttpResponseMessage.Content.ReadAsStringAsync());

            Snackbar.Add($"{msgObj.Message}", Severity.Error);
        }
    }
    
    protected async Task ReChargeGiftCardToPiggy()
    {
        // Piggy takes the amount in cents, so 12.50 becomes 1250, and takes the card id as a GUID
        // string; success needs both the call and the response's own Success flag.
        var charge = await WebApiClient.Stores.Piggy.CreateGiftCardTransactionAsync(StoreId,
            new CreatePiggyGiftCardTransactionRequest
            {
                UnitValue = Amount*100, GiftCardUuid=GiftCard.Id.ToString()
            });

        if (charge.Success && charge.Content.Success)
        {
            Snackbar.Add(
                L["DalleRio.Web.Client.Pages.OrderDetail.GiftCardChargeDialog.ReChargeGiftCard.Success.Message"],
                Severity.Success);

            MudDialog.Close(DialogResult.Ok(new GiftCardChangeDialogModel
            {
                GiftCardId = GiftCard.Id
            }));
        }
        else
        {
            Snackbar.Add(charge.Content?.Message??"", Severity.Error);
        }
    }
}
