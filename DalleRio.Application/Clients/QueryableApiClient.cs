using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;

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
    /// Where the route answers with a JSON list, each of its elements is read as a TElement, the
    /// query runs over them, and the answer keeps the elements the query returns, in its order,
    /// before it is read into T. Any other answer, and a null query, is read as it comes.
    /// </summary>
    protected async Task<ApiClientResponse<T>> GetAsync<T, TElement>(string route,
        Func<IQueryable<TElement>, IQueryable<TElement>> query)
    {
        var httpResponseMessage = await SendRequestAsync(HttpMethod.Get, route, null);
        if (query is not null && httpResponseMessage.IsSuccessStatusCode &&
            (httpResponseMessage.Content.Headers.ContentType?.MediaType?.Contains("json") ?? false) &&
            JsonNode.Parse(await httpResponseMessage.Content.ReadAsStringAsync()) is JsonArray elements)
        {
            var read = elements.Select(node => node.Deserialize<TElement>(JsonSerializerOptions)).ToList();
            var nodes = read.Select((element, index) => (element, node: elements[index]))
                .ToDictionary(i => (object)i.element, i => i.node, ReferenceEqualityComparer.Instance);
            var queried = new JsonArray(query(read.AsQueryable())
                .AsEnumerable()
                .Select(element => nodes.TryGetValue(element, out var node)
                    ? node.DeepClone()
                    : JsonSerializer.SerializeToNode(element, JsonSerializerOptions))
                .ToArray());
            httpResponseMessage.Content = new StringContent(queried.ToJsonString(), Encoding.UTF8, "application/json");
        }

        return await HandleResponseMessage<T>(httpResponseMessage);
    }
}
