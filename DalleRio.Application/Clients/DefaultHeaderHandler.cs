namespace DalleRio.Application.Clients;

/// <summary>
/// The message handler of the API clients' HttpClient: every <see cref="IDefaultHeaderProvider"/>
/// writes its headers on each request, lower priorities first.
/// </summary>
[Binding(typeof(DefaultHeaderHandler))]
public class DefaultHeaderHandler : DelegatingHandler
{
    private readonly IEnumerable<IDefaultHeaderProvider> _defaultHeaderProviders;

    public DefaultHeaderHandler(IEnumerable<IDefaultHeaderProvider> defaultHeaderProviders)
    {
        _defaultHeaderProviders = defaultHeaderProviders;
    }

    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request,
        CancellationToken cancellationToken)
    {
        foreach (var defaultHeaderProvider in _defaultHeaderProviders.OrderBy(i => i.Priority))
        {
            request = await defaultHeaderProvider.WriteAsync(request);
        }

        return await base.SendAsync(request, cancellationToken);
    }
}
