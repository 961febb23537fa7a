/*
 * Adds a client id to outgoing HTTP requests under a "cid" header. The id comes from
 * IClientIdProvider. A header the request already carries is left as it is.
 */
using Blazored.LocalStorage;
using DalleRio.Application.Clients;
using Microsoft.Extensions.DependencyInjection;
using System.Net.Http;
using System.Threading.Tasks;

namespace DalleRio.Application.Client.Providers
{
    [Binding(typeof(IDefaultHeaderProvider), BindingType = BindingTypes.Implementation, Lifetime = ServiceLifetime.Scoped)]
    public class ClientIdDefaultHeaderProvider : IDefaultHeaderProvider
    {
        private readonly IClientIdProvider _clientIdProvider;

        public int Priority => 0;

        public ClientIdDefaultHeaderProvider(IClientIdProvider clientIdProvider)
        {
            _clientIdProvider = clientIdProvider;
        }

        public async Task<HttpRequestMessage> WriteAsync(HttpRequestMessage httpRequestMessage)
        {
            // An existing "cid" header takes precedence, so no second value is added.
            if (!httpRequestMessage.Headers.Contains("cid"))
            {
                string cid = await _clientIdProvider.GetClientIdAsync();
                // A blank id leaves the request without the header.
                if (cid.IsNotNullOrWhiteSpace())
                {
                    httpRequestMessage.Headers.Add("cid", cid.AsList());
                }
            }

            return httpRequestMessage;
        }
    }
}
