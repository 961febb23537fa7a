/*
 * Runs a dialog where staff record, reverse and save the payments of one order. OnInitializedAsync
 * loads the order's saved payments and rebuilds the list of gift cards they used. Add, Delete and
 * the gift card methods then change only the in-memory Payments list, where a row with an empty Id
 * is not yet saved. Submit later sends those rows to the API, posts a change row when too much was
 * paid, and closes the dialog with the list. Gift card use needs CheckGiftCard first, then
 * UseGiftCard, because Add reads the card, reservation and transaction state those steps leave in
 * the fields.
 */
using DalleRio.Application.Client.Components.Mud.Errors;
using DalleRio.Application.Client.Components.Mud.Numpads;
using DalleRio.Application.Client.Providers;
using DalleRio.Application.Menu.Composition;
using DalleRio.Web.Client.Pages.Order.Payment.Processors;
using DalleRio.Web.Domain;
using DalleRio.Web.Domain.Enums;
using DalleRio.Web.Domain.Enums.GiftCards;
using DalleRio.Web.Domain.Models.Piggy.Request;
using DalleRio.Web.Domain.Models.Piggy.Responses;
using DalleRio.Web.Domain.Models.Resources.Order;
using DalleRio.Web.Domain.Models.Views.GiftCards;
using Microsoft.AspNetCore.Components;
using MudBlazor;
using Newtonsoft.Json;

namespace DalleRio.Web.Client.Pages.Order.Payment;

/// <summary>
/// Every method here reads StoreId.Value, so each one assumes OnInitializedAsync has already stored
/// the store id. Rows with Id == Guid.Empty are unsaved. ParentId links a reversal or change row to
/// the row it offsets.
/// </summary>
public class PaymentBase : WebPageComponentBase
{
    #region Localizer

    /// <summary>
    ///     側邊視窗
    /// </summary>
    [CascadingParameter]
    private MudDialogInstance MudDialog { get; set; } = null!;

    #endregion

    #region Depedency Injection

    /// <summary>
    /// Add asks this factory for one processor per payment type, and that processor builds the
    /// OrderPayment row.
    /// </summary>
    [Inject] protected IPaymentProcessorFactory PaymentProcessorFactory { get; set; } = null!;

    /// <summary>
    /// Every processor request carries the id this provider returns.
    /// </summary>
    [Inject] protected IClientIdProvider ClientIdProvider { get; set; } = null!;

    #endregion

    #region Parameter

    /// <summary>
    ///     訂單編號
    /// </summary>
    [Parameter]
    public Guid OrderId { get; set; }

    /// <summary>
    ///     訂單名稱
    /// </summary>
    [Parameter]
    public string OrderName { get; set; } = null!;

    /// <summary>
    ///     付款總額
    /// </summary>
    [Parameter]
    public decimal PaymentTotal { get; set; }

    /// <summary>
    /// Add forwards this value unchanged to the payment processor.
    /// </summary>
    [Parameter] public SalesAreaTypes SalesAreaType { get; set; }

    /// <summary>
    /// Each method that catches exceptions hands them here. ShowDialogAsync supplies it from its
    /// caller.
    /// </summary>
    [Parameter] public IErrorHandler ErrHandler { get; set; } = null!;

    #endregion

    #region Fields

    /// <summary>
    /// Add uses this as the amount of the next payment. Zero there means the whole outstanding
    /// balance. The gift card paths overwrite it just before calling Add.
    /// </summary>
    protected decimal Value { get; set; }

    /// <summary>
    ///     已付總額
    /// </summary>
    protected decimal PaidTotal => Payments.Sum(x => x.Value);

    /// <summary>
    ///     付款項目
    /// </summary>
    protected List<OrderPayment> Payments { get; set; } = new();

    /// <summary>
    ///     付款面欄
    /// </summary>
    protected MudNumpad Numpad { get; set; } = null!;

    /// <summary>
    /// Set once in OnInitializedAsync and then read with .Value everywhere, so it must not be null
    /// by then.
    /// </summary>
    private Guid? StoreId { get; set; }

    private Guid? ProfileId { get; set; }

    /// <summary>
    /// CheckGiftCard and CheckPiggyGiftCard compare this code with GiftCard.Code. They look the
    /// card up again only when the two differ.
    /// </summary>
    protected string CurrentGiftCardCode { get; set; }

    /// <summary>
    /// ShowGiftCardView, UseGiftCard, UsePiggyGiftCard and CancelGiftCardPayment each flip this
    /// flag instead of setting it.
    /// </summary>
    protected bool IsShowGiftCardView { get; set; }

    /// <summary>
    /// Holds the card found by the last check. Add reads its Code when recording a non-manual gift
    /// card payment. It is cleared after use, cancel or a failed lookup.
    /// </summary>
    protected GiftCardListViewModel GiftCard { get; set; }

    /// <summary>
    /// Reservation on an in-house card made by CheckGiftCard. UseGiftCard acknowledges it, Add
    /// takes its transaction id, and CancelGiftCardPayment or a new check release it.
    /// </summary>
    protected CreateGiftCardReservationResponse ReservationResult { get; set; }

    /// <summary>
    /// Shown for a card that was not found, is empty or could not be reserved.
    /// </summary>
    protected string ResultValidMessage { get; set; }

    /// <summary>
    /// A non-empty value here is what IsUserGiftCardDisable uses to enable gift card use for
    /// in-house cards.
    /// </summary>
    protected string ResultSuccessMessage { get; set; }

    /// <summary>
    /// Holds one entry per gift card payment, keyed by its transaction id. ShowGiftCardDetail and
    /// CalculatedCurrentRemainingAmount look entries up by that id.
    /// </summary>
    public List<ListOfGiftCards> UsedGiftCardList { get; set; } = new();

    /// <summary>
    /// Stored by UsePiggyGiftCard before it calls Add, which copies its Uuid into the payment's
    /// TransactionId. It is cleared after a successful use.
    /// </summary>
    public PiggyGiftCardTransactionResponse PiggyGiftCardTransactionResult { get; set; }

    #endregion

    #region MudBlazor

    protected override async Task OnInitializedAsync()
    {
        try
        {
            // The store id is needed at once for the payment request below.
            StoreId = await CurrentStoreProvider.GetStoreIdAsync();
            ProfileId = EnvironmentState.ProfileId;
            var response = await WebApiClient.Stores.Orders.Payments.GetAsync(StoreId.Value, OrderId);
            // When the load fails, Payments stays empty and the explicit refresh below is skipped.
            if (!response.Success) return;

            Payments = response.Content.ToList();
            // Only gift card payments with a stored transaction id can be traced back to a card to
            // rebuild UsedGiftCardList.
            if (Payments.Any(x => x.Type == PaymentTypes.Giftcard && x.TransactionId.IsNotNullOrEmpty()))
            {
                // A payment with no provider recorded is treated like an in-house card. Its card
                // code comes from the transaction, and the card itself then comes from that code.
                foreach (var s in Payments.Where(x =>
                             x.Type == PaymentTypes.Giftcard && x.TransactionId.IsNotNullOrEmpty() &&
                             (x.GiftCardProviders == GiftCardProviders.DalleRio || x.GiftCardProviders.IsNull())))
                {
                    // Guid.Parse throws for a TransactionId that is not a GUID. The catch below
                    // then ends initialisation there.
                    var giftCardTransaction =
                        await WebApiClient.GiftCards.GetTransactionsByTransactionIdAsync(Guid.Parse(s.TransactionId));
                    if (giftCardTransaction.Success)
                    {
                        var result = await WebApiClient.GiftCards.GetByCodeAsync(giftCardTransaction.Content.Code);
                        if (result.Success)
                        {
                            // Amount is the value paid by this row, not the card's balance.
                            UsedGiftCardList.Add(new ListOfGiftCards
                            {
                                GiftCard = result.Content, IsShow = false, TransactionId = Guid.Parse(s.TransactionId),
                                Amount = s.Value
                            });
                        }
                    }
                }

                // For the other provider, the card is fetched by the code stored on the payment.
                // Rows without a code are skipped.
                foreach (var s in Payments.Where(x =>
                             x.Type == PaymentTypes.Giftcard && x.TransactionId.IsNotNullOrEmpty() &&
                             x.GiftCardProviders == GiftCardProviders.Piggy))
                {
                    if (s.GiftCardCode.IsNotNullOrEmpty())
                    {
                        var piggyGiftCardResponse =
                            await WebApiClient.Stores.Piggy.GetGiftCardFromPiggyAsync(StoreId.Value, s.GiftCardCode);
                        if (piggyGiftCardResponse.Success)
                        {
                            // This return leaves OnInitializedAsync entirely. Cards after this one
                            // are not listed, and the refresh below does not run.
                            if (piggyGiftCardResponse.Content == null || !piggyGiftCardResponse.Content.Success)
                            {
                                ResultValidMessage =
                                    $"{L["DalleRio.Web.Client.Pages.Order.Payment.GiftCard.NotFound"]}-> {s.GiftCardCode}";
                                GiftCard = null;
                                return;
                            }

                            var data = piggyGiftCardResponse.Content.Data;
                            // The provider reports amounts in cents, so 2550 becomes 25.50.
                            // Initial and remaining amounts both get the current balance.
                            UsedGiftCardList.Add(new ListOfGiftCards
                            {
                                GiftCard = new GiftCardListViewModel
                                {
                                    Code = data.Hash, ExpireAt = data.ExpirationDate, Id = Guid.Parse(data.Uuid),
                                    Type = data.Type == "DIGITAL" ? GiftCardTypes.Digital : GiftCardTypes.Physical,
                                    InitialAmount = (decimal)data.AmountInCents / 100,
                                    RemainingAmount = (decimal)data.AmountInCents / 100
                                },
                                IsShow = false, TransactionId = Guid.Parse(s.TransactionId), Amount = s.Value
                            });
                        }
                    }
                }
            }

            await InvokeAsync(StateHasChanged);
        }
        catch (Exception ex)
        {
            ErrHandler.ProcessError(ex);
        }
    }

    /// <summary>
    /// Does nothing once the order is fully paid. isManual is true only for the path taken when the
    /// store has no gift card provider.
    /// </summary>
    protected async Task Add(PaymentTypes type = PaymentTypes.Cash, bool isManual = false)
    {
        try
        {
            if (PaymentTotal > PaidTotal)
            {
                if (Value == 0)
                    Value = PaymentTotal - PaidTotal;
                // decimal.Round rounds half to even. With 2 currency digits, 12.345 becomes 12.34.
                Value = decimal.Round(Value, StoreCultureInfo.NumberFormat.CurrencyDecimalDigits);
                var clientId = await ClientIdProvider.GetClientIdAsync();
                var paymentProcessor = PaymentProcessorFactory.Get(type);
                var request = new PaymentProcessorRequest
                {
                    OrganisationId = OrganisationId,
                    StoreId = StoreId.Value,
                    ProfileId = ProfileId,
                    OrderId = OrderId,
                    ClientId = clientId,
                    PaymentType = type,
                    SalesAreaType = SalesAreaType,
                    Amount = Value
                };
                var payment = await paymentProcessor.ProcessPaymentAsync(request);

                // The provider and card details are copied onto the row here, because the
                // processor only knows the type and amount.
                if (type == PaymentTypes.Giftcard)
                {
                    payment.IsManual = isManual;
                    payment.GiftCardProviders = StoreSettings.GiftCardProvider;
                    // A non-manual gift card row needs GiftCard, plus ReservationResult or
                    // PiggyGiftCardTransactionResult for the store's provider. UseGiftCard and
                    // UsePiggyGiftCard set these before calling Add.
                    if (!payment.IsManual)
                    {
                        payment.GiftCardCode = GiftCard.Code;
                        if (StoreSettings.GiftCardProvider == GiftCardProviders.Piggy)
                        {
                            payment.TransactionId = PiggyGiftCardTransactionResult.Data.Uuid.ToString();
                            payment.GiftCardProviders = GiftCardProviders.Piggy;
                        }

                        if (StoreSettings.GiftCardProvider == GiftCardProviders.DalleRio)
                        {
                            payment.TransactionId = ReservationResult.GiftCardTransaction.Id.ToString();
                            payment.GiftCardProviders = GiftCardProviders.DalleRio;
                        }

                        // Amount is the rounded Value, so the detail view later shows this payment
                        // against the card.
                        UsedGiftCardList.Add(new ListOfGiftCards
                            { GiftCard = GiftCard, IsShow = false, TransactionId = Guid.Parse(payment.TransactionId), Amount = Value });
                    }

                    // Manual gift card rows stay editable, unlike provider-backed ones.
                    if (payment.IsManual)
                    {
                        payment.Immutable = false;
                    }
                }

                // Only a non-null processor result is added. The numpad is then reset for the next
                // entry.
                if (payment.IsNotNull())
                {
                    Payments.Add(payment);

                    await Numpad.OnClearAsync();
                    await InvokeAsync(StateHasChanged);
                }
            }
        }
        catch (Exception ex)
        {
            ErrHandler.ProcessError(ex);
        }
    }

    /// <summary>
    /// An unsaved row is simply taken out. A saved row is never removed: it is locked and offset
    /// with an unsaved negative copy, which Submit turns into a server delete.
    /// </summary>
    protected async Task Delete(OrderPayment payment)
    {
        try
        {
            if (payment.Id == Guid.Empty)
            {
                // Undoing a reversal unlocks the saved row it offset, so that row can be deleted
                // again. Single throws when that row is missing, and the catch below handles it.
                if (payment.ParentId is not null)
                {
                    Payments.Single(x => x.Id == payment.ParentId).Immutable = false;
                }

                Payments.Remove(payment);
                // This also drops every other unsaved Return row, including a change reversal
                // added in the same delete.
                Payments.RemoveAll(x => x.Id == Guid.Empty && x.Type == PaymentTypes.Return);
            }
            else
            {
                // Despite its name, parentPayment is the row pointing at this payment, such as a
                // saved change row. It is reversed too and locked. Example: cash 60 with change
                // -10 gives PaidTotal 50. Deleting the cash adds +10 and -60, and the total drops
                // to 0.
                var parentPayment = Payments.FirstOrDefault(x => x.ParentId == payment.Id);
                if (parentPayment is not null)
                {
                    Payments.Add(new OrderPayment
                    {
                        Id = Guid.Empty,
                        ParentId = parentPayment.Id,
                        StoreId = StoreId.Value,
                        OrderId = OrderId,
                        Type = parentPayment.Type,
                        Value = parentPayment.Value * -1,
                        Immutable = true,
                        CreatedAt = DateTime.UtcNow,
                        IsManual = parentPayment.IsManual
                    });
                }

                // The saved row is locked so it cannot be reversed twice.
                payment.Immutable = true;
                Payments.Add(new OrderPayment
                {
                    Id = Guid.Empty,
                    ParentId = payment.Id,
                    StoreId = StoreId.Value,
                    OrderId = OrderId,
                    Type = payment.Type,
                    Value = payment.Value * -1,
                    CreatedAt = DateTime.UtcNow,
                    IsManual = payment.IsManual
                });
            }

            await InvokeAsync(StateHasChanged);
        }
        catch (Exception ex)
        {
            ErrHandler.ProcessError(ex);
        }
    }

    protected async Task Submit()
    {
        try
        {
            var errorMessages = new List<string>();
            // Only unsaved rows are sent, and change rows are left out because change is worked
            // out below; the reversal of a saved change row (a positive Return row) is sent to
            // delete it. The query is evaluated lazily over Payments, so rows must not be added or
            // removed inside the loop.
            var payments = Payments.Where(x => x.Id == Guid.Empty && (x.Type != PaymentTypes.Return || x.Value > 0));
            // When nothing is unsaved, the dialog closes at once with the current list.
            if (!payments.Any())
            {
                MudDialog.Close(DialogResult.Ok(Payments));
                return;
            }

            foreach (var payment in payments)
            {
                // A row with a parent is a reversal. Its parent is deleted on the server, and the
                // row itself is never posted.
                if (payment.ParentId is not null)
                {
                    var response = await WebApiClient.Stores.Orders.Payments.DeleteAsync(StoreId.Value, OrderId,
                        payment.ParentId.Value);

                    if (response.Success)
                    {
                        // A fresh Id keeps this row out of the unsaved filter on a later submit.
                        payment.Id = Guid.NewGuid();
                        payment.Immutable = true;
                    }
                    else
                    {
                        // The failure message describes the saved row that could not be removed,
                        // with its local creation time.
                        var parentPayment = Payments.SingleOrDefault(x => x.Id == payment.ParentId);
                        var createdAt = parentPayment.CreatedAt.ShortDate(StoreCultureInfo, StoreTimeZone);
                        createdAt += $" {parentPayment.CreatedAt.ToLocalTime().ToLongTimeString()}";
                        errorMessages.Add(
                            $"{L["DalleRio.Web.Client.Pages.Order.Payment.Payment.Submit.Remove"]} -> {parentPayment.Type}: {parentPayment.Value:C} ({createdAt})");
                    }
                }
                else
                {
                    var response = await WebApiClient.Stores.Orders.Payments.CreateAsync(StoreId.Value, OrderId,
                        payment);

                    if (response.Success)
                    {
                        // The server's Id marks the row as saved, so a retry after partial failure
                        // sends only the rows that failed.
                        payment.Id = response.Content.Id;
                        payment.Immutable = true;
                    }
                    else
                    {
                        var createdAt = payment.CreatedAt.ShortDate(StoreCultureInfo, StoreTimeZone);
                        createdAt += $" {payment.CreatedAt.ToLocalTime().ToLongTimeString()}";
                        errorMessages.Add(
                            $"{L["DalleRio.Web.Client.Pages.Order.Payment.Payment.Submit.Add"]} -> {payment.Type}: {payment.Value:C} ({createdAt})");
                    }
                }
            }

            // PaidTotal now includes every row, reversals too. A total of 45 with 50 paid gives
            // -5, a change row that brings the paid sum back to 45.
            var changeAmount = PaymentTotal - PaidTotal;
            if (changeAmount < 0)
            {
                //付款金額大於訂單金額時，自動新增一筆還款金額相同的付款
                var parentPayment = Payments.OrderByDescending(x => x.CreatedAt).FirstOrDefault();
                // The change row links to the newest row by CreatedAt. It is created locked, so
                // Delete can only reverse it together with that row.
                var orderPayment = new OrderPayment
                {
                    Id = Guid.Empty,
                    ParentId = parentPayment.Id,
                    StoreId = StoreId.Value,
                    OrderId = OrderId,
                    Type = PaymentTypes.Return,
                    Value = changeAmount,
                    Immutable = true,
                    CreatedAt = DateTime.UtcNow
                };
                var response = await WebApiClient.Stores.Orders.Payments.CreateAsync(StoreId.Value, OrderId,
                    orderPayment);

                // A failed change post adds an error, and the row is not added, so the next submit
                // works the change out again.
                if (!response.Success)
                    errorMessages.Add(
                        $"{L["DalleRio.Web.Client.Pages.Order.Payment.Payment.Submit.Add"]} -> {L["DalleRio.Web.Client.Pages.Order.Payment.Payment.Submit.Change"]}: {changeAmount:C}");
                else
                {
                    // The saved change row is kept, so a later submit does not post the change again.
                    orderPayment.Id = response.Content.Id;
                    Payments.Add(orderPayment);
                }
            }

            // With any error the dialog stays open, so the user can submit again.
            if (errorMessages.Any())
            {
                // The same suffix fills both plural slots of the localized error text.
                var suffix = errorMessages.Count > 1 ? "s" : string.Empty;
                var message = string.Format(L["DalleRio.Web.Client.Pages.Order.Payment.Payment.Submit.Error"],
                    suffix, suffix);
                message += string.Join(", ", errorMessages);
                Snackbar.Add(message, Severity.Error);
            }
            else
            {
                Snackbar.Add(
                    string.Format(L["DalleRio.Web.Client.Pages.Order.Payment.Payment.Submit.Saved"], OrderName),
                    Severity.Success);
                // The caller gets the full Payments list, saved ids included, as the dialog
                // result.
                MudDialog.Close(DialogResult.Ok(Payments));
            }
        }
        catch (Exception ex)
        {
            ErrHandler.ProcessError(ex);
        }
    }

    protected void Cancel()
    {
        // Dismisses the dialog as cancelled. Rows still unsaved in Payments are not sent.
        MudDialog.Cancel();
    }

    #endregion

    #region @function

    /// <summary>
    /// Opens this component with the order details as parameters. Escape closes it, a backdrop
    /// click does not. The result carries Payments when Submit succeeds.
    /// </summary>
    public static async Task<DialogResult> ShowDialogAsync(IDialogService dialogService,
        Guid orderId, string orderName, SalesAreaTypes salesAreaType, decimal paymentTotal,
        IErrorHandler errorHandler)
    {
        return await dialogService.ForComponent<Payment>()
            .WithOption(i => i.NoHeader, true)
            .WithOption(i => i.CloseButton, false)
            .WithOption(i => i.CloseOnEscapeKey, true)
            .WithOption(i => i.DisableBackdropClick, true)
            .WithOption(i => i.MaxWidth, MaxWidth.Medium)
            .WithParameter(i => i.OrderId, orderId)
            .WithParameter(i => i.OrderName, orderName)
            .WithParameter(i => i.SalesAreaType, salesAreaType)
            .WithParameter(i => i.PaymentTotal, paymentTotal)
            .WithParameter(i => i.ErrHandler, errorHandler)
            .ShowAsync("Payment");
    }

    protected void ShowGiftCardView()
    {
        IsShowGiftCardView = !IsShowGiftCardView;
    }

    /// <summary>
    /// A held in-house reservation is released first. If that release fails, the method returns and
    /// leaves the view and state as they were.
    /// </summary>
    protected async Task CancelGiftCardPayment()
    {
        if (ReservationResult.IsNotNull())
        {
            if (ReservationResult.Success)
            {
                var response =
                    await WebApiClient.GiftCards.DeleteReservationAsync(GiftCard.Id,
                        ReservationResult.GiftCardTransaction.Id);
                if (!response.Success) return;
            }
        }

        // After that, the panel is toggled and all card state is reset, so the next card starts
        // clean.
        IsShowGiftCardView = !IsShowGiftCardView;

        if (GiftCard.IsNotNull())
        {
            GiftCard = null;
        }

        CurrentGiftCardCode = string.Empty;
        ResultValidMessage = string.Empty;
        ResultSuccessMessage = string.Empty;
        ReservationResult = null;
    }

    /// <summary>
    /// Dispatches by the store's provider. With no provider, a manual gift card row is added
    /// through Add's normal amount rule.
    /// </summary>
    protected async Task UseGiftCard()
    {
        if (StoreSettings.GiftCardProvider == GiftCardProviders.None)
        {
            await Add(PaymentTypes.Giftcard, true);
            return;
        }

        if (StoreSettings.GiftCardProvider == GiftCardProviders.Piggy)
        {
            await UsePiggyGiftCard();
            return;
        }

        // For in-house cards, the payment is recorded only after the server acknowledges the
        // reservation CheckGiftCard made.
        if (ReservationResult.IsNotNull())
        {
            if (ReservationResult.Success)
            {
                var response = await WebApiClient.GiftCards.AcknowledgeReservationAsync(GiftCard.Id,
                    ReservationResult.GiftCardTransaction.Id);
                if (response.Success)
                {
                    // The card pays the outstanding amount up to its balance. With 30 outstanding
                    // and 20 left on the card, Value is 20.
                    Value = (PaymentTotal - PaidTotal) > GiftCard.RemainingAmount
                        ? GiftCard.RemainingAmount
                        : PaymentTotal - PaidTotal;
                    await Add(PaymentTypes.Giftcard);
                }
            }
        }

        // State is cleared only after Add has read GiftCard and ReservationResult. It is cleared
        // even when there was no reservation or the acknowledgement failed.
        IsShowGiftCardView = !IsShowGiftCardView;

        if (GiftCard.IsNotNull())
        {
            GiftCard = null;
        }

        CurrentGiftCardCode = string.Empty;
        ResultValidMessage = string.Empty;
        ResultSuccessMessage = string.Empty;
        ReservationResult = null;
    }

    /// <summary>
    /// Needs a card loaded by CheckPiggyGiftCard. The debit is sent in negative cents, so 20.00
    /// becomes a UnitValue of -2000.
    /// </summary>
    protected async Task UsePiggyGiftCard()
    {
        var amount = (PaymentTotal - PaidTotal) > GiftCard.RemainingAmount
            ? GiftCard.RemainingAmount
            : PaymentTotal - PaidTotal;

        var response = await
            WebApiClient.Stores.Piggy.CreateGiftCardTransactionAsync(StoreId.Value,
                new CreatePiggyGiftCardTransactionRequest
                {
                    UnitValue = amount * 100 * -1,
                    GiftCardUuid = GiftCard.Id.ToString()
                });

        // Stored before the check because Add reads its Uuid as the payment's transaction id.
        PiggyGiftCardTransactionResult = response.Content;

        if (response.Success && PiggyGiftCardTransactionResult.Success)
        {
            // Same amount as the debit above, because PaidTotal has not changed since then.
            Value = (PaymentTotal - PaidTotal) > GiftCard.RemainingAmount
                ? GiftCard.RemainingAmount
                : PaymentTotal - PaidTotal;
            await Add(PaymentTypes.Giftcard);


            // On success the panel is toggled and the card state reset. On failure the panel and
            // card stay so the user can retry.
            IsShowGiftCardView = !IsShowGiftCardView;

            if (GiftCard.IsNotNull())
            {
                GiftCard = null;
            }

            CurrentGiftCardCode = string.Empty;
            ResultValidMessage = string.Empty;
            ResultSuccessMessage = string.Empty;
            PiggyGiftCardTransactionResult = null;
            Snackbar.Add(L["DalleRio.Web.Client.Pages.OrderDetail.GiftCardChargeDialog.ReChargeGiftCard.Success.Message"], Severity.Success);
        }
        else
        {
            // The raw response body is read as JSON, and its Message property is shown as the
            // error.
            var result = JsonConvert.DeserializeObject<dynamic>(await response.HttpResponseMessage.Content.ReadAsStringAsync());
            Snackbar.Add($"{result.Message}", Severity.Error);
        }
    }

    /// <summary>
    /// An empty code is ignored. The other provider is handled by CheckPiggyGiftCard, which makes
    /// no reservation.
    /// </summary>
    protected async Task CheckGiftCard()
    {
        if (string.IsNullOrEmpty(CurrentGiftCardCode))
        {
            return;
        }

        if (StoreSettings.GiftCardProvider == GiftCardProviders.Piggy)
        {
            await CheckPiggyGiftCard();
            return;
        }

        // The card is looked up again only when none is loaded or the typed code changed.
        if (GiftCard.IsNull() || !GiftCard.Code.Equals(CurrentGiftCardCode))
        {
            // Switching to another code first releases the old card's reservation. If that release
            // fails, the check stops.
            if (GiftCard.IsNotNull() && !GiftCard.Code.Equals(CurrentGiftCardCode) && ReservationResult.IsNotNull())
            {
                if (ReservationResult.Success)
                {
                    var response =
                        await WebApiClient.GiftCards.DeleteReservationAsync(GiftCard.Id,
                            ReservationResult.GiftCardTransaction.Id);
                    if (!response.Success) return;
                    ReservationResult = null;
                }
            }

            var result = await WebApiClient.GiftCards.GetByCodeAsync(CurrentGiftCardCode);
            if (result.Success)
            {
                // A successful call with no content means the code is unknown.
                if (result.Content == null)
                {
                    ResultValidMessage =
                        $"{L["DalleRio.Web.Client.Pages.Order.Payment.GiftCard.NotFound"]}-> {CurrentGiftCardCode}";

                    GiftCard = null;
                    return;
                }

                GiftCard = result.Content;
            }
            else
            {
                // A failed lookup clears the card without a message.
                GiftCard = null;
                return;
            }
        }

        // An empty card gets a message and no reservation.
        if (GiftCard.RemainingAmount == 0)
        {
            ResultValidMessage =
                $"{L["DalleRio.Web.Client.Pages.Order.Payment.GiftCard.Empty"]}-> {CurrentGiftCardCode}";

            return;
        }

        // A reservation still held from an earlier check of this card is released before a new one
        // is made. If that release fails, no new reservation is made.
        if (ReservationResult.IsNotNull() && ReservationResult.Success)
        {
            var response =
                await WebApiClient.GiftCards.DeleteReservationAsync(GiftCard.Id,
                    ReservationResult.GiftCardTransaction.Id);
            if (!response.Success) return;
            ReservationResult = null;
        }

        // Reserves the outstanding amount, up to the card's balance.
        var amount = (PaymentTotal - PaidTotal) > GiftCard.RemainingAmount
            ? GiftCard.RemainingAmount
            : PaymentTotal - PaidTotal;

        var response2 = await
            WebApiClient.GiftCards.CreateReservationAsync(GiftCard.Id, new CreateGiftCardReservationRequest
            {
                Amount = amount, StoreId = StoreId.Value, TransactionSource = GiftCardTransactionSourceTypes.POS
            });
        if (response2.Success)
        {
            ReservationResult = response2.Content;
            // A refused reservation shows the server's reason. Only success fills
            // ResultSuccessMessage, which enables UseGiftCard.
            ResultValidMessage = ReservationResult.Success ? string.Empty : ReservationResult.FailedMessage;
            ResultSuccessMessage = ReservationResult.Success ? $"{L["DalleRio.Web.Client.Pages.Order.Payment.GiftCard.Valid"]}" : string.Empty;
        }
        else
        {
            GiftCard = null;
        }
    }

    /// <summary>
    /// The card is fetched only when the code changed, so checking the same code again does not
    /// refresh its balance.
    /// </summary>
    protected async Task CheckPiggyGiftCard()
    {
        if (GiftCard.IsNull() || !GiftCard.Code.Equals(CurrentGiftCardCode))
        {
            var result = await WebApiClient.Stores.Piggy.GetGiftCardFromPiggyAsync(StoreId.Value, CurrentGiftCardCode);
            if (result.Success)
            {
                if (result.Content == null || !result.Content.Success)
                {
                    ResultValidMessage =
                        $"{L["DalleRio.Web.Client.Pages.Order.Payment.GiftCard.NotFound"]}-> {CurrentGiftCardCode}";
                    GiftCard = null;
                    return;
                }

                // Cents are converted to currency units, with both amounts set to the current
                // balance.
                var data = result.Content.Data;
                GiftCard = new GiftCardListViewModel
                {
                    Code = data.Hash, ExpireAt = data.ExpirationDate, Id = Guid.Parse(data.Uuid),
                    Type = data.Type == "DIGITAL" ? GiftCardTypes.Digital : GiftCardTypes.Physical,
                    InitialAmount = (decimal)data.AmountInCents / 100,
                    RemainingAmount = (decimal)data.AmountInCents / 100
                };
            }
            else
            {
                GiftCard = null;
                return;
            }

            // An empty card stays loaded, but IsUserGiftCardDisable keeps use disabled.
            if (GiftCard.RemainingAmount == 0)
            {
                ResultValidMessage =
                    $"{L["DalleRio.Web.Client.Pages.Order.Payment.GiftCard.Empty"]}-> {CurrentGiftCardCode}";
            }
        }
    }

    protected void ShowGiftCardDetail(string transactionId)
    {
        // Flips the detail flag of the entry paid with this transaction.
        UsedGiftCardList.FirstOrDefault(x => x.TransactionId == Guid.Parse(transactionId)).IsShow = !UsedGiftCardList.FirstOrDefault(x => x.TransactionId == Guid.Parse(transactionId)).IsShow;
    }

    /// <summary>
    /// Shows the card's stored remaining amount minus this payment, floored at zero. A balance of
    /// 50 with 20 paid shows 30. A balance of 20 with 25 paid shows 0.
    /// </summary>
    protected decimal CalculatedCurrentRemainingAmount(string transactionId)
    {
        var initialAmount = UsedGiftCardList.FirstOrDefault(x => x.TransactionId == Guid.Parse(transactionId)).GiftCard.RemainingAmount;
        var amount = UsedGiftCardList.FirstOrDefault(x => x.TransactionId == Guid.Parse(transactionId)).Amount;
        var rest = initialAmount - amount;

        return rest < 0 ? 0 : rest;
    }

    /// <summary>
    /// In-house cards need a successful reservation. Other providers need a card loaded with a
    /// balance left.
    /// </summary>
    protected bool IsUserGiftCardDisable()
    {
        // The reservation test uses ResultSuccessMessage. CheckGiftCard fills it only on success,
        // and use or cancel clears it.
        if (StoreSettings.GiftCardProvider == GiftCardProviders.DalleRio)
        {
            return string.IsNullOrEmpty(ResultSuccessMessage);
        }

        // Also true for a card that was never loaded or was cleared after use.
        return GiftCard.IsNull() || GiftCard.RemainingAmount == 0;
    }

    #endregion
}
