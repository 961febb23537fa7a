/*
 * Asynchronously supplies the IWebApiClient for an organisation id.
 */
using System;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients
{
    public interface IWebApiClientProvider
    {
        Task<IWebApiClient> GetWebApiClientAsync(Guid organisationId);
    }
}
