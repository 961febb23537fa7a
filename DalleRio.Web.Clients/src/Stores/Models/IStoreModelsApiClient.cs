/*
 * Fetches the menu collections of one store, typed with the menu engine model rather than a web
 * view model.
 */
using DalleRio.Application.Clients;
using DalleRio.Application.Menu.Engine;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.Stores.Models;

public interface IStoreModelsApiClient
{
    Task<ApiClientResponse<IEnumerable<MenuCollection>>> GetStoreMenuCollectionsAsync(Guid storeId);
}
