/*
 * Builds an IWebApiClient for a given server endpoint URI.
 */
using System;

namespace DalleRio.Web.Clients
{
    public interface IWebApiClientFactory
    {
        IWebApiClient GetWebApiClient(Uri endpoint);
    }
}
