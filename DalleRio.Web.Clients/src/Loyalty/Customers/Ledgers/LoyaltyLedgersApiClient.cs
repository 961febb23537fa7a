/*
 * Reads and writes the loyalty ledger entries that sit under a customer's email, and exposes their
 * actions through an Actions sub-client built on the same HttpClient. List reads accept an
 * optional query function, which is forwarded to the QueryableApiClient GetAsync overload. Single
 * reads, create, update and delete all address /api/loyalty-customers/{email}/ledgers, with or
 * without an entry id. GetViewsAsync is the exception, because its path carries no email.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources.Loyalty;
using DalleRio.Web.Domain.Models.Views.Loyalty;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.Loyalty.Customers.Ledgers
{
    internal class LoyaltyLedgersApiClient
    : QueryableApiClient, ILoyaltyLedgersApiClient
    {
        public ILoyaltyLedgerActionsApiClient Actions { get; }

        public LoyaltyLedgersApiClient(HttpClient httpClient) : base(httpClient)
        {
            Actions = new LoyaltyLedgerActionsApiClient(httpClient);
        }

        /// <summary>
        /// Calling GetAsync(email) with no second argument binds here with a null query, not to the
        /// Guid overload below.
        /// </summary>
        public async Task<ApiClientResponse<IEnumerable<LoyaltyLedger>>> GetAsync(string email, Func<IQueryable<LoyaltyLedger>, IQueryable<LoyaltyLedger>>? query = null)
        {
            return await GetAsync<IEnumerable<LoyaltyLedger>, LoyaltyLedger>($"/api/loyalty-customers/{email}/ledgers", query);
        }

        public async Task<ApiClientResponse<LoyaltyLedger>> GetAsync(string email, Guid id)
        {
            return await GetAsync<LoyaltyLedger>($"/api/loyalty-customers/{email}/ledgers/{id}");
        }

        /// <summary>
        /// Update and create share the collection path and differ only by verb, PUT versus POST.
        /// The path names no ledger id for an update.
        /// </summary>
        public async Task<ApiClientResponse<LoyaltyLedger>> UpdateAsync(string email, LoyaltyLedger loyaltyLedger)
        {
            return await PutAsync<LoyaltyLedger, LoyaltyLedger>($"/api/loyalty-customers/{email}/ledgers", loyaltyLedger);
        }

        public async Task<ApiClientResponse<LoyaltyLedger>> CreateAsync(string email, LoyaltyLedger loyaltyLedger)
        {
            return await PostAsync<LoyaltyLedger, LoyaltyLedger>($"/api/loyalty-customers/{email}/ledgers", loyaltyLedger);
        }

        public async Task<ApiClientResponse> DeleteAsync(string email, Guid id)
        {
            return await DeleteAsync($"/api/loyalty-customers/{email}/ledgers/{id}");
        }

        public async Task<ApiClientResponse<IEnumerable<LoyaltyLedgerViewModel>>> GetViewsAsync(
            Func<IQueryable<LoyaltyLedgerViewModel>, IQueryable<LoyaltyLedgerViewModel>>? query = null)
        {
            return await GetAsync<IEnumerable<LoyaltyLedgerViewModel>, LoyaltyLedgerViewModel>($"/api/loyalty-customers/ledgers/views", query);
        }
    }
}
