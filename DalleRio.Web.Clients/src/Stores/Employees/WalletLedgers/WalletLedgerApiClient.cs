/*
 * Posts wallet-ledger entries for one employee of a store and reads that employee's wallet details
 * for a shift, both under /api/stores/{storeId}/employees/{employeeId}/wallet-ledger.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Web.Domain.Models.Views;

namespace DalleRio.Web.Clients.Stores.Employees.WalletLedgers;

internal class WalletLedgerApiClient : ApiClient, IWalletLedgerApiClient
{
    public WalletLedgerApiClient(HttpClient httpClient) : base(httpClient)
    {
    }
    
    public async Task<ApiClientResponse<WalletLedger>> CreateAsync(Guid storeId, Guid employeeId, WalletLedger walletLedger)
    {
        // The same model type is sent and expected back, so the caller receives the ledger entry
        // in the form the server returns it.
        return await PostAsync<WalletLedger, WalletLedger>($"/api/stores/{storeId}/employees/{employeeId}/wallet-ledger", walletLedger);
    }

    public async Task<ApiClientResponse<IEnumerable<WalletDetailViewModel>>> GetFromShiftIdAsync(Guid storeId, Guid employeeId, Guid shiftId)
    {
        return await GetAsync<IEnumerable<WalletDetailViewModel>>($"/api/stores/{storeId}/employees/{employeeId}/wallet-ledger/{shiftId}");
    }
}
