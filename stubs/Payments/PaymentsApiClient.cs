// Stands in for the DalleRio.Payments client package: the payments service's configuration,
// card transactions, CM terminals and Worldline actions at the HttpClient's base address.
using DalleRio.Application.Clients;
using DalleRio.Payments.Domain.Models;
using DalleRio.Payments.Domain.Models.CM;
using DalleRio.Payments.Domain.Models.Transactions;
using DalleRio.Payments.Domain.Models.Worldline.Actions;

namespace DalleRio.Payments.Clients;

public interface IPaymentsApiClient
{
    IConfigurationApiClient Configuration { get; }
    ITransactionsApiClient Transactions { get; }
    ICMApiClient CM { get; }
    IWorldlineApiClient Worldline { get; }
}

public interface IConfigurationApiClient
{
    Task<ApiClientResponse<Configuration>> GetAsync(Guid organisationId, Guid storeId);
    Task<ApiClientResponse> UpsertAsync(Guid organisationId, Guid storeId, Configuration configuration);
}

public interface ITransactionsApiClient
{
    ITransactionActionsApiClient Actions { get; }
    Task<ApiClientResponse<Transaction>> CreateAsync(Guid organisationId, Guid storeId, string? clientId, TransactionRequest request);
    Task<Transaction> WaitForFinalStateAsync(Guid organisationId, Guid storeId, Guid transactionId, CancellationToken cancellationToken);
}

public interface ITransactionActionsApiClient
{
    Task<ApiClientResponse> CancelAsync(Guid organisationId, Guid storeId, Guid transactionId);
}

public interface ICMApiClient
{
    ICMTerminalsApiClient Terminals { get; }
}

public interface ICMTerminalsApiClient
{
    Task<ApiClientResponse<IEnumerable<Terminal>>> GetAsync(Guid organisationId, Guid storeId);
}

public interface IWorldlineApiClient
{
    IWorldlineActionsApiClient Actions { get; }
}

public interface IWorldlineActionsApiClient
{
    Task<ApiClientResponse<WorldlineCTMPResponse>> RequestCTMP(WorldlineCTMPRequest request);
}

public class PaymentsApiClient(HttpClient httpClient) : ApiClient(httpClient), IPaymentsApiClient, IConfigurationApiClient,
    ITransactionsApiClient, ITransactionActionsApiClient, ICMApiClient, ICMTerminalsApiClient, IWorldlineApiClient, IWorldlineActionsApiClient
{
    public IConfigurationApiClient Configuration => this;
    public ITransactionsApiClient Transactions => this;
    public ITransactionActionsApiClient Actions => this;
    public ICMApiClient CM => this;
    public ICMTerminalsApiClient Terminals => this;
    public IWorldlineApiClient Worldline => this;
    IWorldlineActionsApiClient IWorldlineApiClient.Actions => this;

    private static string Store(Guid organisationId, Guid storeId) => $"api/organisations/{organisationId}/stores/{storeId}";

    Task<ApiClientResponse<Configuration>> IConfigurationApiClient.GetAsync(Guid organisationId, Guid storeId) =>
        GetAsync<Configuration>($"{Store(organisationId, storeId)}/configuration");

    public Task<ApiClientResponse> UpsertAsync(Guid organisationId, Guid storeId, Configuration configuration) =>
        PutAsync($"{Store(organisationId, storeId)}/configuration", configuration);

    public Task<ApiClientResponse<Transaction>> CreateAsync(Guid organisationId, Guid storeId, string? clientId, TransactionRequest request) =>
        PostAsync<TransactionRequest, Transaction>($"{Store(organisationId, storeId)}/transactions?clientId={Uri.EscapeDataString(clientId ?? string.Empty)}", request);

    /// <summary>
    /// Reads the transaction again every second until it is completed or failed. When the wait is
    /// cancelled, the last state read is returned.
    /// </summary>
    public async Task<Transaction> WaitForFinalStateAsync(Guid organisationId, Guid storeId, Guid transactionId, CancellationToken cancellationToken)
    {
        Transaction transaction = null;
        while (!cancellationToken.IsCancellationRequested)
        {
            var response = await GetAsync<Transaction>($"{Store(organisationId, storeId)}/transactions/{transactionId}");
            transaction = response.Content ?? transaction;
            if (transaction?.Status is TransactionStatus.Completed or TransactionStatus.Failed)
            {
                break;
            }

            try
            {
                await Task.Delay(TimeSpan.FromSeconds(1), cancellationToken);
            }
            catch (TaskCanceledException)
            {
            }
        }

        return transaction ?? new Transaction { Id = transactionId, Status = TransactionStatus.Failed, Result = TransactionResults.Canceled };
    }

    public Task<ApiClientResponse> CancelAsync(Guid organisationId, Guid storeId, Guid transactionId) =>
        PostAsync($"{Store(organisationId, storeId)}/transactions/{transactionId}/cancel");

    Task<ApiClientResponse<IEnumerable<Terminal>>> ICMTerminalsApiClient.GetAsync(Guid organisationId, Guid storeId) =>
        GetAsync<IEnumerable<Terminal>>($"{Store(organisationId, storeId)}/cm/terminals");

    public Task<ApiClientResponse<WorldlineCTMPResponse>> RequestCTMP(WorldlineCTMPRequest request) =>
        PostAsync<WorldlineCTMPRequest, WorldlineCTMPResponse>("api/worldline/actions/ctmp", request);
}
