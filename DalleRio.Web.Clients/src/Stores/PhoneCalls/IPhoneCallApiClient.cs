/*
 * Store phone call client. Calls are listed with an optional IQueryable-shaping function, created
 * from a PhoneCall alone, and marked handled by id through Actions.
 */
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.Stores.PhoneCalls;

public interface IPhoneCallActionsWebApiClient
{
    Task<ApiClientResponse> Handled(Guid storeId, Guid id);
}

public interface IPhoneCallApiClient
{
    IPhoneCallActionsWebApiClient Actions { get; }
    Task<ApiClientResponse<IEnumerable<PhoneCall>>> GetAsync(Guid storeId, Func<IQueryable<PhoneCall>, IQueryable<PhoneCall>> query = null);
    /// <summary>
    /// Unlike GetAsync, this takes no separate store id.
    /// </summary>
    Task<ApiClientResponse<PhoneCall>> CreateAsync(PhoneCall phoneCall);
}
