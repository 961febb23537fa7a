// Stand-in for DalleRio.Identity's Web API client: the users, system infos and signed-in user's
// actions the program calls, sent to the identity server at the address its HttpClient is given.
using DalleRio.Application.Clients;
using DalleRio.Application.Localization;
using DalleRio.Identity.Domain.Models.Authorization;
using DalleRio.Identity.Domain.Models.Users;
using DalleRio.Identity.Domain.Views.SystemInfos;

namespace DalleRio.Identity.Clients;

public interface IIdentityApiClient
{
    IUsersApiClient Users { get; }
    ISystemInfosApiClient SystemInfos { get; }
    IMeApiClient Me { get; }
}

public interface IUsersApiClient
{
    IUserActionApiClient UserActionApiClient { get; }
    Task<ApiClientResponse<User>> GetAsync(Guid userId);
    Task<ApiClientResponse> UpsertAsync(User user);
    Task<ApiClientResponse> DeleteAsync(Guid userId);
}

public interface IUserActionApiClient
{
    Task<ApiClientResponse> ForgotPin(Guid userId, SupportedLanguages language);
}

public interface ISystemInfosApiClient
{
    Task<ApiClientResponse<IEnumerable<TimeZoneInfoView>>> GetTimeInfosAsync();
    Task<ApiClientResponse<IEnumerable<CultureInfoView>>> GetCultureInfosAsync();
}

public interface IMeApiClient
{
    IMeActionsApiClient Actions { get; }
}

public interface IMeActionsApiClient
{
    Task<ApiClientResponse> ChangePasswordAsync(ChangePasswordRequest request);
}

public class IdentityApiClient : ApiClient, IIdentityApiClient, IUsersApiClient, IUserActionApiClient, ISystemInfosApiClient,
    IMeApiClient, IMeActionsApiClient
{
    public IdentityApiClient(HttpClient httpClient) : base(httpClient)
    {
    }

    public IUsersApiClient Users => this;
    public ISystemInfosApiClient SystemInfos => this;
    public IMeApiClient Me => this;
    public IUserActionApiClient UserActionApiClient => this;
    public IMeActionsApiClient Actions => this;

    public Task<ApiClientResponse<User>> GetAsync(Guid userId) => GetAsync<User>($"api/users/{userId}");

    public Task<ApiClientResponse> UpsertAsync(User user) => PutAsync($"api/users/{user.Id}", user);

    public new Task<ApiClientResponse> DeleteAsync(Guid userId) => DeleteAsync($"api/users/{userId}");

    public Task<ApiClientResponse> ForgotPin(Guid userId, SupportedLanguages language) =>
        PostAsync($"api/users/{userId}/actions/forgotpin?language={language}");

    public Task<ApiClientResponse<IEnumerable<TimeZoneInfoView>>> GetTimeInfosAsync() =>
        GetAsync<IEnumerable<TimeZoneInfoView>>("api/systeminfos/timeinfos");

    public Task<ApiClientResponse<IEnumerable<CultureInfoView>>> GetCultureInfosAsync() =>
        GetAsync<IEnumerable<CultureInfoView>>("api/systeminfos/cultureinfos");

    public Task<ApiClientResponse> ChangePasswordAsync(ChangePasswordRequest request) =>
        PostAsync("api/me/actions/changepassword", request);
}
