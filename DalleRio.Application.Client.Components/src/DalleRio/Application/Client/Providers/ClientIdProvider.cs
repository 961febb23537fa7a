/*
 * Supplies a per-browser client id kept in local storage under "cid". A new GUID is created and
 * stored when none exists. Any double quotes in a stored value are removed, and the cleaned value
 * is written back.
 */
using Blazored.LocalStorage;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Threading.Tasks;

namespace DalleRio.Application.Client.Providers
{
    [Binding(typeof(IClientIdProvider), Lifetime = ServiceLifetime.Scoped)]
    public class ClientIdProvider : IClientIdProvider
    {
        private const string ClientIdKey = "cid";
        private readonly ILocalStorageService _localStorageService;

        public ClientIdProvider(ILocalStorageService localStorageService)
        {
            _localStorageService = localStorageService;
        }

        public async Task<string> GetClientIdAsync()
        {
            // The raw string is read without JSON parsing, so a quoted value arrives with its
            // quotes.
            string clientId = await _localStorageService.GetItemAsStringAsync(ClientIdKey);
            if (clientId.IsNullOrWhiteSpace())
            {
                clientId = Guid.NewGuid().ToString();
                await _localStorageService.SetItemAsStringAsync(ClientIdKey, clientId);
            }

            //Fix existing string with double quotes from parse.
            if (clientId.Contains("\""))
            {
                // For example, a stored value of "\"abc\"" becomes "abc" and is saved, so later
                // calls skip this branch.
                clientId = clientId.Replace("\"", string.Empty);
                await _localStorageService.SetItemAsStringAsync(ClientIdKey, clientId);
            }

            return clientId;
        }
    }
}
