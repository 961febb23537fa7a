/*
 * Runs the day closure page for the selected store. It checks the day closure claim and loads the
 * store settings. If day closure is not yet configured, it opens the setup dialog, whose callback
 * saves the settings and reloads the page. Otherwise it loads the last closure, employees, sales
 * channels and orders in parallel, then groups the orders that are not cancelled into revenue rows
 * per sales channel. Three checks (order completion, clocking out, cash statement) each depend on
 * their store option, and CanStartDayClosure joins them before the start dialog can be used. The
 * dialogs for orders, employees and cash refresh the state that those checks read.
 */
using DalleRio.Application.Authorization.Claims;
using DalleRio.Application.Client.Authorization;
using DalleRio.Application.Events;
using DalleRio.Web.Domain;
using DalleRio.Web.Domain.Enums;
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Web.Domain.Models.Resources.Order;
using DalleRio.Web.Domain.Models.Views;
using DalleRio.Web.Domain.Settings;
using Microsoft.AspNetCore.Components;
using MudBlazor;
using DalleRio.Web.Domain.Settings.Store;
using DalleRio.Web.Client.Pages.Order.CommonService;

namespace DalleRio.Web.Client.Pages.DayClosure
{
    public class DayClosureBase : WebPageComponentBase
    {
        [Inject]
        protected IOrderCommonService OrderCommonService { get; set; }

        [Inject]
        protected IStoreSettingsCollection StoreSettingsCollection { get; set; }


        /// <summary>
        /// Each read builds a new definition whose custom aggregate sums AmountExTax over the rows
        /// and formats the result as currency in the store culture.
        /// </summary>
        protected AggregateDefinition<DayClosureListViewModel> AmountExTaxAggregation
        {
            get
            {
                return new AggregateDefinition<DayClosureListViewModel>
                {
                    Type = AggregateType.Custom,
                    CustomAggregate = i => i.Sum(x => x.AmountExTax).Currency(StoreCultureInfo)
                };
            }
        }

        protected AggregateDefinition<DayClosureListViewModel> AmountTaxAggregation
        {
            get
            {
                return new AggregateDefinition<DayClosureListViewModel>
                {
                    Type = AggregateType.Custom,
                    CustomAggregate = i => i.Sum(x => x.AmountTax).Currency(StoreCultureInfo)
                };
            }
        }

        protected AggregateDefinition<DayClosureListViewModel> AmountAggregation
        {
            get
            {
                return new AggregateDefinition<DayClosureListViewModel>
                {
                    Type = AggregateType.Custom,
                    CustomAggregate = i => i.Sum(x => x.Amount).Currency(StoreCultureInfo)
                };
            }
        }

        /// <summary>
        /// Unlike the amount aggregations, this is one shared instance that counts rows and shows
        /// the bare number.
        /// </summary>
        protected AggregateDefinition<DayClosureListViewModel> CountAggregation = new AggregateDefinition<DayClosureListViewModel>()
        {
            Type = AggregateType.Count,
            DisplayFormat = "{value}"
        };

        [Inject]
        protected DalleRio.Web.Components.Settings.IClientSettingsManager ClientSettingsManager { get; set; }

        protected Guid StoreId { get; set; }

        protected List<DayClosureOrderListViewModel>? DayClosureOrders { get; set; }

        protected IEnumerable<DayClosureEmployeeListViewModel>? Employees { get; set; }

        protected IEnumerable<DayClosureListViewModel>? DayClosureRevenueLists { get; set; }

        protected IEnumerable<SalesChannel>? SalesChannels { get; set; }

        protected string? Remark { get; set; }

        protected CashStatementViewModel CashStatement { get; set; } = new CashStatementViewModel();

        protected Web.Domain.Models.Resources.DayClosure? LastDayClosure { get; set; }

        /// <summary>
        /// Set to the current UTC time plus the store's average delivery time in minutes. For
        /// example, 12:00 UTC with 30 minutes gives 12:30 UTC. It bounds the order query and is
        /// passed to the complete-orders and start dialogs.
        /// </summary>
        public DateTime PromisedAtThreshold { get; set; }

        protected bool IsStoreOnTerminating { get; set; }

        protected override async Task OnInitializedAsync()
        {
            // Without the day closure claim the page sends the user home and returns before
            // loading anything or subscribing to store changes.
            if (!IsEnabledDayClosureModule())
            {
                NavigationManager.NavigateTo("/", forceLoad: false);
                return;
            }

            IsLoading = true;

            await SetCurrentStore();

            IsLoading = false;

            // A later store selection repeats the whole load for the new store.
            AddEventHandler(ClientEventRoutingKeys.User.Store.Selected, async (e) => await SetCurrentStore());
        }

        private async Task SetCurrentStore()
        {
            IsLoading = true;

            await SetBreadcrumbsAsync(new BreadcrumbItem(L["DalleRio.Web.Client.Pages.DayClosure.BreadCrumb"], null));

            // StoreId must be set before the configuration load, because the store scope and every
            // API call below use it.
            await SetCurrentStoreAsync();
            await GetStoreConfigurationAsync();

            // The base. prefix reaches the inherited method, which this class's property of the
            // same name hides.
            IsStoreOnTerminating = await base.IsStoreOnTerminating();

            IsLoading = false;
        }

        public async Task SetCurrentStoreAsync()
        {
            var storeId = await CurrentStoreProvider.GetStoreIdAsync();
            // A null id leaves StoreId at its previous value, which is Guid.Empty on first load.
            if (storeId != null)
            {
                StoreId = storeId.Value;
            }
        }

        public async Task GetStoreConfigurationAsync()
        {
            // The scope calls come before the StoreSettingsCollection values below are read.
            await this.ClientSettingsManager.SetOrganisationScopeAsync(OrganisationOptions.OrganisationId);
            await this.ClientSettingsManager.SetStoreScopeAsync(StoreId);

            PromisedAtThreshold = DateTime.UtcNow.AddMinutes(StoreSettingsCollection.StoreOrderSettings.AverageDeliveryTime);

            if (!StoreSettingsCollection.DayClosureSettings.DayClosureConfigured)
            {
                // Prefills the dialog with the current options and passes
                // SetStoreConfigurationAsync as the callback. A successful save from the dialog
                // therefore calls this method again while the dialog is still awaited.
                var model = new SetupDayClosureModel
                {
                    OrderCompletion = StoreSettingsCollection.DayClosureSettings.OrderCompletion,
                    ClockingOutEmployees = StoreSettingsCollection.DayClosureSettings.ClockingOutEmployees,
                    UseCashStatement = StoreSettingsCollection.DayClosureSettings.UseCashStatement,
                    DailyCashStartAmount = StoreSettingsCollection.DayClosureSettings.DailyCashStartAmount,
                    SetStoreConfigurationCallback = SetStoreConfigurationAsync
                };

                var result = await SetupDayClosureDialogBase.ShowDialogAsync(DialogService, model);
                // A cancelled setup leaves the store unconfigured, so the page sends the user
                // home. A confirmed setup has already reloaded the data through the callback.
                if (result.Canceled)
                {
                    NavigationManager.NavigateTo("/", forceLoad: false);
                }
            }
            else
            {
                // The four loads run together; each one writes its own property.
                await
                ParallelTasks
                    .Add(GetLastDayClosure())
                    .Add(GetEmployeesAsync())
                    .Add(GetSalesChannelsAsync())
                    .Add(GetOrdersAsync())
                .RunAsync();

                // Runs after all loads finish, because it needs both the orders and the sales
                // channels.
                GenerateDayClosureRevenueLists();

                IsLoading = false;
                await StateHasChangedAsync();
            }
        }

        private async Task GetLastDayClosure()
        {
            // Asks the API for the newest closure only, sorted by CreatedAt descending and limited
            // to one. An empty result sets LastDayClosure to null, and a failed response keeps the
            // old value.
            var response = await WebApiClient.Stores.DayClosures.GetAsync(StoreId, q => q.OrderByDescending(i => i.CreatedAt).Take(1));
            if (response.Success)
            {
                LastDayClosure = response.Content.FirstOrDefault();
            }
        }

        private void GenerateDayClosureRevenueLists()
        {
            // If the channels or orders failed to load, the previous revenue rows stay as they
            // are.
            if (SalesChannels.IsNotNull() && DayClosureOrders.IsNotNull())
            {
                // For example, channel A orders of 10 and 5 and one channel B order of 8 give A
                // with Count 2 and Amount 15, and B with Count 1 and Amount 8. A channel id that
                // has no loaded channel is shown as UNKNOWN.
                DayClosureRevenueLists = DayClosureOrders!
                    .Where(i => i.Status < ExternalOrderStatusTypes.Cancelled)
                    .GroupBy(i => i.SalesChannelId)
                    .Select(i => new DayClosureListViewModel()
                    {
                        ProviderName = SalesChannels!.FirstOrDefault(x => x.Id == i.Key)?.Name ?? "UNKNOWN",
                        Count = i.Count(),
                        Amount = i.Sum(x => x.Amount),
                        AmountExTax = i.Sum(x => x.AmountExTax),
                        AmountTax = i.Sum(x => x.AmountTax)
                    })
                    .ToList();
            }
        }

        public async Task<bool> SetStoreConfigurationAsync(SetupDayClosureModel setupDayClosure)
        {
            // The chosen start date becomes the threshold sent to the API, together with the daily
            // start amount.
            var response = await WebApiClient.Stores.DayClosures.Actions.ConfigureDayClosure(StoreId, new Web.Domain.Models.Resources.ConfigureDayClosureArguments()
            {
                Threshold = setupDayClosure.StartDate.Value,
                StartingAmount = setupDayClosure.DailyCashStartAmount
            });
            // Returning false keeps the setup dialog open, because ContinueBtnClick closes it only
            // on true.
            if (!response.Success)
            {
                Snackbar.Add(L["DalleRio.Web.Client.Pages.DayClosure.PleaseTryAgainLater"], Severity.Error);
                return false;
            }

            StoreSettingsCollection.DayClosureSettings.DailyCashStartAmount = setupDayClosure.DailyCashStartAmount;
            StoreSettingsCollection.DayClosureSettings.OrderCompletion = setupDayClosure.OrderCompletion;
            StoreSettingsCollection.DayClosureSettings.ClockingOutEmployees = setupDayClosure.ClockingOutEmployees;
            StoreSettingsCollection.DayClosureSettings.UseCashStatement = setupDayClosure.UseCashStatement;
            // Marking the store as configured before the reload sends the nested
            // GetStoreConfigurationAsync call into the data-loading branch instead of the setup
            // dialog again.
            StoreSettingsCollection.DayClosureSettings.DayClosureConfigured = true;

            await this.ClientSettingsManager.SaveAsync();

            Snackbar.Add(L["DalleRio.Web.Client.Pages.DayClosure.ConfiguredDayClosing"], Severity.Success);

            await GetStoreConfigurationAsync();

            return true;
        }

        protected async Task ShowCompleteAllOrdersDialogAsync()
        {
            var options = new DialogOptions()
            {
                CloseButton = true,
                CloseOnEscapeKey = true,
                DisableBackdropClick = false
            };

            var parameters = new DialogParameters
            {
                { nameof(CompleteAllOrdersDialog.StoreId), StoreId },
                { nameof(CompleteAllOrdersDialog.PromisedAtThreshold), PromisedAtThreshold }
            };

            // Awaiting Result waits until the dialog closes. The outcome is ignored, and the
            // orders are reloaded whether or not anything changed.
            var dialog = await DialogService.Show<CompleteAllOrdersDialog>(string.Empty, parameters, options).Result;

            // Reloading the orders also replaces CashStatement, so a cash statement finished
            // earlier counts as not done again.
            await GetOrdersAsync();
            await StateHasChangedAsync();
        }

        protected async Task ClockOutAllEmployeesDialogAsync()
        {
            var options = new DialogOptions()
            {
                CloseButton = true,
                CloseOnEscapeKey = true,
                DisableBackdropClick = false
            };

            var parameters = new DialogParameters
            {
                { nameof(ClockOutAllEmployeesDialog.StoreId), StoreId }
            };

            // As with the orders dialog, the employees are reloaded however the dialog closes.
            var dialog = await DialogService.Show<ClockOutAllEmployeesDialog>(L["DalleRio.Web.Client.DayClosure.ClockOutAllEmployeesDialog.Title"], parameters, options).Result;

            await GetEmployeesAsync();
            await StateHasChangedAsync();
        }

        protected string GetAllOrdersColor()
        {
            // Any option other than None shows orange, and None shows red.
            if (StoreSettingsCollection.DayClosureSettings.OrderCompletion != DayClosureOptionTypes.None)
            {
                return "darkorange";
            }

            return "red";
        }

        protected string GetClockingOutEmployeesColor()
        {
            // Same rule as GetAllOrdersColor, applied to the clocking-out option.
            if (StoreSettingsCollection.DayClosureSettings.ClockingOutEmployees != DayClosureOptionTypes.None)
            {
                return "darkorange";
            }

            return "red";
        }

        protected string GetUseCashStatementColor()
        {
            // Same rule, applied to the cash statement option.
            if (StoreSettingsCollection.DayClosureSettings.UseCashStatement != DayClosureOptionTypes.None)
            {
                return "darkorange";
            }

            return "red";
        }

        protected string GetDate()
        {
            // Uses the last closure's creation time in local time, or today's local date at
            // midnight if there is no closure. Both are formatted with the store culture.
            var date = LastDayClosure?.CreatedAt.ToLocalTime().ToString(StoreCultureInfo) ?? DateTime.Now.Date.ToString(StoreCultureInfo);
            return date;
        }

        /// <summary>
        /// Lädt die Verkaufskanäle
        /// </summary>
        protected async Task GetSalesChannelsAsync()
        {
            // On failure, SalesChannels stays null and the revenue rows are not built.
            try
            {
                var apiResponse = await WebApiClient.SalesChannels.GetAsync();
                if (apiResponse.IsNotNull() && apiResponse.Success)
                {
                    SalesChannels = apiResponse.Content;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ProcessError(ex);
            }
        }

        protected async Task GetOrdersAsync()
        {
            var apiResponse = await WebApiClient.Stores.Orders.External.GetDayClosureOrdersAsync(StoreId, PromisedAtThreshold);
            if (apiResponse is not null && apiResponse.Success)
            {
                // IsPaid is computed here for each order, because OrderCompletionCompleted depends
                // on it.
                DayClosureOrders = apiResponse.Content.ToList();

                DayClosureOrders.ForEach(x =>
                {
                    x.IsPaid = GetIsPaid(x.Payments, x.Amount);
                });

                // Cash payments are summed across all orders, including denied
                // ones. For example, payments of 10.00 and 4.95 give 14.95.
                var ordersCashAmount = apiResponse.Content
                    .SelectMany(x => x.Payments)
                    .Where(x => x.Type == PaymentTypes.Cash)
                    .Sum(x => x.Value);

                // A new statement is created with Completed false, so each reload of the orders
                // resets the cash statement check.
                CashStatement = new CashStatementViewModel
                {
                    OrdersCashAmount = ordersCashAmount,
                    Completed = false
                };
            }
        }

        /// <summary>
        /// Lädt die Employees für einen Shop
        /// </summary>
        protected async Task GetEmployeesAsync()
        {
            // Errors are passed to ErrorHandler; Employees keeps its previous value.
            try
            {
                var response = await WebApiClient.Stores.StoreEmployees.GetDayClosureEmployees(StoreId);
                if (response.Success)
                {
                    this.Employees = response.Content;
                }
            }
            catch (Exception ex)
            {
                ErrorHandler.ProcessError(ex);
            }
        }

        protected bool GetIsPaid(List<OrderPayment> payments, decimal orderAmount)
        {
            try
            {
                // OrderCommonService works out whether the payments cover the order amount.
                var response = OrderCommonService.CalculateOrderAmount(new Client.Pages.Order.Model.CalculateOrderAmountRequestModel()
                {
                    Payments = payments,
                    OrderAmount = orderAmount
                });

                return response.IsPaid;
            }
            catch (Exception ex)
            {
                // If the calculation throws, the order counts as unpaid.
                ErrorHandler.ProcessError(ex);
                return false;
            }
        }

        protected async Task DisplayCashStatementDialog()
        {
            // Opens at the cash-counting step with the summed order cash and without direct
            // expense and income entries.
            var result = await CashStatementDialogBase.ShowDialogAsync(
                DialogService,
                CashStatement.OrdersCashAmount,
                addDirectExpenseIncome: false,
                CashStatementSteps.CountCash);

            if (result.Canceled)
                return;

            // Only a confirmed dialog marks the statement done. Its data becomes the remark if it
            // is a string and null otherwise, and StartDayClosureAsync passes that remark on.
            CashStatement.Completed = true;
            Remark = result.Data as string;
        }

        protected async Task DisplayCashStatementDirectlyDialog()
        {
            // The result is ignored, so this entry point never marks the cash statement as
            // completed.
            await CashStatementDialogBase.ShowDialogAsync(
                DialogService,
                CashStatement.OrdersCashAmount,
                addDirectExpenseIncome: true,
                CashStatementSteps.IncomeExpenseTable);
        }

        protected bool OrderCompletionCompleted()
        {
            // An order below Completed fails this check, and so does a completed order that is not
            // paid; cancelled orders are left out, as in the revenue lists.
            return
                DayClosureOrders.NullAsEnumerable().None(i => i.Status < ExternalOrderStatusTypes.Completed || (i.Status < ExternalOrderStatusTypes.Cancelled && !i.IsPaid));
        }

        protected bool ClockingOutEmployeesCompleted()
        {
            // Passes only when no loaded employee is on shift or has an open balance.
            return
                Employees.NullAsEnumerable().None(x => x.IsOnShift() || x.HasOpenBalance());
        }

        protected bool UseCashStatementCompleted()
        {
            return CashStatement.Completed;
        }

        public bool IsEnabledDayClosureModule()
        {
            return this.AuthorizationControl(ApplicationClaims.Finance.DayClosure);
        }

        protected bool CanStartDayClosure()
        {
            // With no loaded orders, every rule below stays false and the closure cannot start.
            var rule1 = DayClosureOrders.NullAsEnumerable().Any();
            if (rule1)
            {
                // None (not used) and Warn pass without the check. Only Strict needs the
                // order check to be done.
                rule1 = StoreSettingsCollection.DayClosureSettings.OrderCompletion is DayClosureOptionTypes.None or DayClosureOptionTypes.Warn || OrderCompletionCompleted();
            }

            // Each rule is checked only if the one before it passed. For example, with orders
            // loaded, OrderCompletion set to Warn and ClockingOutEmployees set to another value
            // while one employee is still on shift, rule1 is true, rule2 is false, and the result
            // is false.
            var rule2 = rule1;
            if (rule2)
            {
                rule2 = StoreSettingsCollection.DayClosureSettings.ClockingOutEmployees is DayClosureOptionTypes.None or DayClosureOptionTypes.Warn || ClockingOutEmployeesCompleted();
            }

            var rule3 = rule2;
            if (rule3)
            {
                rule3 = StoreSettingsCollection.DayClosureSettings.UseCashStatement is DayClosureOptionTypes.None or DayClosureOptionTypes.Warn || UseCashStatementCompleted();
            }

            return rule3;
        }

        protected async Task StartDayClosureAsync()
        {
            var result = await StartDayClosureDialogBase.ShowDialogAsync(
                DialogService,
                StoreId,
                PromisedAtThreshold,
                Remark);

            // Once the closure is confirmed the page leaves for home. Cancelling keeps the user on
            // the page.
            if (!result.Canceled)
            {
                NavigationManager.NavigateTo("/", forceLoad: false);
            }
        }
    }
}
