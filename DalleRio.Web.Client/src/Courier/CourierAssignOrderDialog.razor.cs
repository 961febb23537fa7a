using DalleRio.Application;
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Views;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using MudBlazor;

namespace DalleRio.Web.Client.Pages.Courier;

/// <summary>
///     Диалоговое окно для назначения курьера в заказ.
/// </summary>
public class CourierAssignOrderDialogBase : WebPageComponentBase
{
    /// <summary>
    ///     Сервис для работы с JavaScript в Blazor.
    /// </summary>
    [Inject]
    public IJSRuntime JSRuntime { get; set; }
    
    /// <summary>
    ///     Диалоговое окно.
    /// </summary>
    [CascadingParameter]
    private MudDialogInstance MudDialog { get; set; }
    
    /// <summary>
    ///     Id магазина.
    /// </summary>
    private Guid? StoreId { get; set; }
    
    /// <summary>
    ///     Ссылка на поле ввода номера чека.
    /// </summary>
    protected MudTextField<string> ReceiptNumberInputRef;
    
    /// <summary>
    ///     Курьер.
    /// </summary>
    [Parameter]
    public CourierViewModel Courier { get; set; }

    /// <summary>
    ///     Список заказов для назначения курьера.
    /// </summary>
    protected List<ExternalOrderListViewModel> SelectedOrders { get; set; } = new();
    
    /// <summary>
    ///     Флаг, указывающий на то, что добавление заказа завершилось неудачей.
    /// </summary>
    protected bool OrderAddFailed { get; set; }

    /// <summary>
    ///     Список курьеров.
    /// </summary>
    [Parameter]
    public IEnumerable<CourierViewModel> Couriers { get; set; }
    
    /// <summary>
    ///     Флаг, указывающий на то, что нужно показать выбор курьера.
    /// </summary>
    protected bool ShowCourierSelect { get; set; }
    
    /// <summary>
    ///     Номер чека для поиска.
    /// </summary>
    protected string ReceiptNumber { get; set; } = string.Empty;

    /// <summary>
    ///     Инициализация компонента.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        try
        {
            StoreId = await CurrentStoreProvider.GetStoreIdAsync();

            // The courier picker is shown only when the dialog was opened without a courier.
            ShowCourierSelect = Courier is null;
        }
        catch (Exception exception)
        {
            ErrorHandler.ProcessError(exception);
        }
    }

    /// <summary>
    ///     Нажатие клавиши Enter в поле ввода номера чека.
    /// </summary>
    protected async Task ReceiptNumberInputKeyDown(KeyboardEventArgs e)
    {
        // Any keystroke clears the failure mark, so the error state lasts only until the cashier
        // types again.
        OrderAddFailed = false;

        if (e.Code is "Enter" or "NumpadEnter")
        {
            await AddOrder();
        }
    }
    
    /// <summary>
    ///     Добавление заказа с внешней доставкой.
    /// </summary>
    protected async Task AddOrder()
    {
        // Если введена пустая строка, то ничего не делаем.
        if (ReceiptNumber.IsNullOrWhiteSpace())
        {
            return;
        }
        
        try
        {
            // Convert.ToInt32 throws on text that is not a whole number or falls outside the Int32
            // range; the catch below turns that into the failure sound and flag, like any other
            // rejected receipt.
            var receiptNumber = Convert.ToInt32(ReceiptNumber);
            
            // Если заказ уже есть в списке, то выбрасываем исключение.
            if (SelectedOrders.Any(x => x.TicketNumber == receiptNumber))
            {
                // A receipt already in the list counts as a failed add, so scanning the same
                // receipt twice plays the failure sound and never adds a duplicate.
                throw new Exception();
            }

            // StoreId is set in OnInitializedAsync; if that lookup failed it is null here, and the
            // resulting exception ends in the same failure path.
            var response = await WebApiClient.Stores.Orders.External.GetByReceiptNumberAsync(StoreId!.Value, receiptNumber);

            // A successful response with no content is treated as "receipt not found" and
            // rejected.
            if (response.Success && response.Content.IsNotNull())
            {
                SelectedOrders.Add(response.Content!);

                // The sound call is not awaited so a slow or failing JS call never holds up the
                // dialog; any error from it is never observed.
                _ = JSRuntime.InvokeVoidAsync("playAudio", "_content/DalleRio.Application.Client/sound/sound4.mp3");
            }
            else
            {
                throw new Exception();
            }
        }
        catch
        {
            _ = JSRuntime.InvokeVoidAsync("playAudio", "_content/DalleRio.Application.Client/sound/sound5.mp3");

            OrderAddFailed = true;
        }
        finally
        {
            // The input is cleared on success and failure alike, so the next scan starts from an
            // empty field.
            ReceiptNumber = string.Empty;
        }
    }

    /// <summary>
    ///     Удаление заказа из списка.
    /// </summary>
    protected void RemoveOrder(ExternalOrderListViewModel order)
    {
        SelectedOrders.Remove(order);
    }

    /// <summary>
    ///     Отмена назначения курьера.
    /// </summary>
    protected void Cancel()
    {
        MudDialog.Cancel();
    }
    
    /// <summary>
    ///     Назначение курьера.
    /// </summary>
    protected void Assign()
    {
        var result = new CourierAssignOrderDialogResult
        {
            Courier = Courier,
            OrderIds = SelectedOrders.Select(x => x.ExternalOrderId),
            Action = CourierAssignOrderDialogAction.Assign
        };
        
        MudDialog.Close(result);
    }
    
    /// <summary>
    ///     Назначение курьера и доставка в пути.
    /// </summary>
    protected void AssignAndSetUnderway()
    {
        var result = new CourierAssignOrderDialogResult
        {
            Courier = Courier,
            OrderIds = SelectedOrders.Select(x => x.ExternalOrderId),
            Action = CourierAssignOrderDialogAction.AssignAndUnderway
        };
        
        MudDialog.Close(result);
    }
    
    /// <summary>
    /// Couriers may stay null when a courier is passed in, since the picker is then hidden.
    /// </summary>
    public static async Task<DialogResult> ShowDialogAsync(IDialogService dialogService,
        CourierViewModel courier, IEnumerable<CourierViewModel> couriers = null)
    {
        return await dialogService.ForComponent<CourierAssignOrderDialog>()
            .WithOption<bool?>(i => i.NoHeader, true)
            .WithOption<bool?>(i => i.BackdropClick, false)
            .WithOption<MaxWidth?>(i => i.MaxWidth, MaxWidth.ExtraExtraLarge)
            .WithParameter(i => i.Courier, courier)
            .WithParameter(i => i.Couriers, couriers)
            .ShowAsync();
    }
}
