using System.Net;

namespace DalleRio.Application.Clients;

/// <summary>
/// The answer of one API call: whether it succeeded, its status code, the message it came in and,
/// on failure, the body the server sent.
/// </summary>
public class ApiClientResponse
{
    public bool Success { get; init; }

    public HttpStatusCode StatusCode { get; init; }

    public string Error { get; init; }

    public HttpResponseMessage HttpResponseMessage { get; init; }
}

/// <summary>
/// The answer of one API call whose body is read into <see cref="Content"/>.
/// </summary>
public class ApiClientResponse<T> : ApiClientResponse
{
    public T Content { get; init; }
}
