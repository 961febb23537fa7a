using System.Collections;
using System.Text.Json;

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
    /// Where the route answers with a list of rows, the query runs over the rows read as TElement
    /// and the content holds the answer's rows that it returns, in its order; the rows may be
    /// TElement or a view of it. Where the answer is no list (a view or a file built from TElement
    /// rows), or the query is null, it is read as it comes.
    /// </summary>
    protected async Task<ApiClientResponse<T>> GetAsync<T, TElement>(string route,
        Func<IQueryable<TElement>, IQueryable<TElement>> query)
    {
        var rowType = typeof(T).IsGenericType ? typeof(T).GetGenericArguments()[0] : null;
        if (query is null || rowType is null || !typeof(T).IsAssignableFrom(typeof(List<>).MakeGenericType(rowType)))
        {
            return await GetAsync<T>(route);
        }

        var response = await GetAsync<List<JsonElement>>(route);
        return new ApiClientResponse<T>
        {
            Success = response.Success,
            StatusCode = response.StatusCode,
            Error = response.Error,
            HttpResponseMessage = response.HttpResponseMessage,
            Content = response.Content is null ? default : (T)Query(response.Content, rowType, query)
        };
    }

    private IList Query<TElement>(List<JsonElement> rows, Type rowType, Func<IQueryable<TElement>, IQueryable<TElement>> query)
    {
        var elements = rows.Select(i => i.Deserialize<TElement>(JsonSerializerOptions)).ToList();
        var indexes = new Dictionary<object, int>(ReferenceEqualityComparer.Instance);
        for (var i = 0; i < elements.Count; i++)
        {
            if (elements[i] is not null)
            {
                indexes.TryAdd(elements[i], i);
            }
        }

        var result = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(rowType));
        foreach (var element in query(elements.AsQueryable()))
        {
            if (element is not null && indexes.TryGetValue(element, out var index))
            {
                result.Add(rowType == typeof(TElement) ? element : rows[index].Deserialize(rowType, JsonSerializerOptions));
            }
        }

        return result;
    }
}
