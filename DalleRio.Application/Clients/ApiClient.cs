/*
 * Base for typed API clients. Each verb helper builds a request from its route and, where given, a
 * JSON body, then sends it over the injected HttpClient. The answer goes to one of the two
 * HandleResponseMessage overloads, which subclasses may override. Calls that expect a body get an
 * ApiClientResponse<T>, the others an ApiClientResponse. A non-success status is returned as data
 * rather than thrown.
 */
using System.Net.Http.Json;
using System.Text.Json;

namespace DalleRio.Application.Clients;

/// <summary>
/// Sends each call's verb to its route over the given HttpClient, with a JSON body, and reads the
/// answer into an <see cref="ApiClientResponse"/>.
/// </summary>
public class ApiClient
{
    protected HttpClient HttpClient { get; }

    /// <summary>
    /// Web defaults write camelCase names and match names case-insensitively on reading. The same
    /// options serve request bodies and answers.
    /// </summary>
    protected JsonSerializerOptions JsonSerializerOptions { get; } = new(JsonSerializerDefaults.Web);

    public ApiClient(HttpClient httpClient)
    {
        HttpClient = httpClient;
    }

    protected Task<ApiClientResponse<T>> GetAsync<T>(string route) =>
        SendAsync<T>(HttpMethod.Get, route, null);

    protected Task<ApiClientResponse> PostAsync(string route) =>
        SendAsync(HttpMethod.Post, route, null);

    protected Task<ApiClientResponse<TResponse>> PostAsync<TResponse>(string route) =>
        SendAsync<TResponse>(HttpMethod.Post, route, null);

    protected Task<ApiClientResponse> PostAsync<TRequest>(string route, TRequest request) =>
        SendAsync(HttpMethod.Post, route, CreateContent(request));

    protected Task<ApiClientResponse<TResponse>> PostAsync<TRequest, TResponse>(string route, TRequest request) =>
        SendAsync<TResponse>(HttpMethod.Post, route, CreateContent(request));

    protected Task<ApiClientResponse> PutAsync(string route) =>
        SendAsync(HttpMethod.Put, route, null);

    protected Task<ApiClientResponse> PutAsync<TRequest>(string route, TRequest request) =>
        SendAsync(HttpMethod.Put, route, CreateContent(request));

    protected Task<ApiClientResponse<TResponse>> PutAsync<TRequest, TResponse>(string route, TRequest request) =>
        SendAsync<TResponse>(HttpMethod.Put, route, CreateContent(request));

    protected Task<ApiClientResponse> PatchAsync(string route) =>
        SendAsync(HttpMethod.Patch, route, null);

    protected Task<ApiClientResponse> PatchAsync<TRequest>(string route, TRequest request) =>
        SendAsync(HttpMethod.Patch, route, CreateContent(request));

    protected Task<ApiClientResponse> DeleteAsync(string route) =>
        SendAsync(HttpMethod.Delete, route, null);

    protected Task<ApiClientResponse<TResponse>> DeleteAsync<TResponse>(string route) =>
        SendAsync<TResponse>(HttpMethod.Delete, route, null);

    /// <summary>
    /// A relative route is resolved against the HttpClient's BaseAddress. The response message is
    /// kept in the returned result and is not disposed here.
    /// </summary>
    protected async Task<HttpResponseMessage> SendRequestAsync(HttpMethod method, string route, HttpContent content) =>
        await HttpClient.SendAsync(new HttpRequestMessage(method, route) { Content = content });

    /// <summary>
    /// Reads the status of the answer. A failure keeps the body the server sent as its error.
    /// </summary>
    protected virtual async Task<ApiClientResponse> HandleResponseMessage(HttpResponseMessage httpResponseMessage) =>
        new()
        {
            Success = httpResponseMessage.IsSuccessStatusCode,
            StatusCode = httpResponseMessage.StatusCode,
            Error = await ReadErrorAsync(httpResponseMessage),
            HttpResponseMessage = httpResponseMessage
        };

    /// <summary>
    /// A successful answer's body is read as JSON into the content. A body that is not JSON is read
    /// as is where the content is bytes (a file) or a string.
    /// </summary>
    protected virtual async Task<ApiClientResponse<T>> HandleResponseMessage<T>(HttpResponseMessage httpResponseMessage)
    {
        // Content stays default (null or zero) on failure or when a JSON-read body is empty.
        var content = default(T);
        if (httpResponseMessage.IsSuccessStatusCode)
        {
            var body = await httpResponseMessage.Content.ReadAsByteArrayAsync();
            // Any media type containing "json" counts, such as application/json or
            // application/problem+json. With no Content-Type header the body is taken as not JSON.
            var isJson = httpResponseMessage.Content.Headers.ContentType?.MediaType?.Contains("json") ?? false;
            // For example, a PDF with T as byte[] gives the raw bytes, and a text/plain answer
            // with T as string gives its text. An application/json answer with T as string is
            // deserialized, so it must be a JSON string literal. Any other T is parsed as JSON
            // whatever the media type, and a body that is not JSON there throws JsonException.
            if (!isJson && typeof(T) == typeof(byte[]))
                content = (T)(object)body;
            else if (!isJson && typeof(T) == typeof(string))
                content = (T)(object)await httpResponseMessage.Content.ReadAsStringAsync();
            else if (body.Length > 0)
                content = JsonSerializer.Deserialize<T>(body, JsonSerializerOptions);
        }

        // Error is null on success. On failure it holds the raw body text.
        return new ApiClientResponse<T>
        {
            Success = httpResponseMessage.IsSuccessStatusCode,
            StatusCode = httpResponseMessage.StatusCode,
            Error = await ReadErrorAsync(httpResponseMessage),
            HttpResponseMessage = httpResponseMessage,
            Content = content
        };
    }

    /// <summary>
    /// JsonContent sets the application/json content type and serializes with the shared options.
    /// </summary>
    private HttpContent CreateContent<TRequest>(TRequest request) =>
        JsonContent.Create(request, options: JsonSerializerOptions);

    private async Task<ApiClientResponse> SendAsync(HttpMethod method, string route, HttpContent content) =>
        await HandleResponseMessage(await SendRequestAsync(method, route, content));

    private async Task<ApiClientResponse<T>> SendAsync<T>(HttpMethod method, string route, HttpContent content) =>
        await HandleResponseMessage<T>(await SendRequestAsync(method, route, content));

    private static async Task<string> ReadErrorAsync(HttpResponseMessage httpResponseMessage) =>
        httpResponseMessage.IsSuccessStatusCode ? null : await httpResponseMessage.Content.ReadAsStringAsync();
}
