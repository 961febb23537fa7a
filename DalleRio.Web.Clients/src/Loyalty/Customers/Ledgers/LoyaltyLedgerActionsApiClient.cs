/*
 * Posts acknowledge and cancel actions, with no body, for one ledger entry addressed by the
 * customer's email and the entry's Guid. Acknowledge reads back one LoyaltyLedger, while cancel
 * reads back a sequence of them. In both calls no body is passed, so the single type argument to
 * PostAsync is the response type.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources.Loyalty;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.Loyalty.Customers.Ledgers
{
    internal class LoyaltyLedgerActionsApiClient
    : ApiClient, ILoyaltyLedgerActionsApiClient
    {
        public LoyaltyLedgerActionsApiClient(HttpClient httpClient) : base(httpClient)
        {
        }

        public async Task<ApiClientResponse<LoyaltyLedger>> AcknowledgeAsync(string email, Guid id)
        {
            return await PostAsync<LoyaltyLedger>($"/api/loyalty-customers/{email}/ledgers/{id}/actions/acknowledge");
        }

        public async Task<ApiClientResponse<IEnumerable<LoyaltyLedger>>> CancelAsync(string email, Guid id)
        {
            return await PostAsync<IEnumerable<LoyaltyLedger>>($"/api/loyalty-customers/{email}/ledgers/{id}/actions/cancel");
        }
    }
}
