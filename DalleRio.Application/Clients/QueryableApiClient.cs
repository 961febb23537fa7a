namespace DalleRio.Application.Clients;

/// <summary>
/// An API client whose list calls take the caller's query over the elements the route returns.
/// </summary>
public class QueryableApiClient : ApiClient
{
    public QueryableApiClient(HttpClient httpClient) : base(httpClient)
    {
    }

    /// <summary>
    /// Where the route answers with a list of TElement, the query runs over its elements and the
    /// content holds what the query returns, in its order. Where the answer is another type (a
    /// view or a file built from TElement rows), or the query is null, it is read as it comes.
    /// </summary>
    protected async Task<ApiClientResponse<T>> GetAsync<T, TElement>(string route,
        Func<IQueryable<TElement>, IQueryable<TElement>> query)
    {
        if (query is null || !typeof(T).IsAssignableFrom(typeof(List<TElement>)))
        {
            return await GetAsync<T>(route);
        }

        var response = await GetAsync<List<TElement>>(route);
        return new ApiClientResponse<T>
        {
            Success = response.Success,
            StatusCode = response.StatusCode,
            Error = response.Error,
            HttpResponseMessage = response.HttpResponseMessage,
            Content = response.Content is null ? default : (T)(object)query(response.Content.AsQueryable()).ToList()
        };
    }
}
