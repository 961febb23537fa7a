using DalleRio.Application.Client.Authorization;
using DalleRio.Application.Identity;

namespace DalleRio.Web.Client.Application.Services;

/// <summary>
/// Reads the store id the store pickers save in the signed-in user's data; null without a user or
/// a selection.
/// </summary>
[Binding(typeof(ICurrentStoreProvider))]
public class CurrentStoreProvider : ICurrentStoreProvider
{
    private readonly IUserDataService _userDataService;
    private readonly ICurrentClaimsPrincipal _currentClaimsPrincipal;

    public CurrentStoreProvider(IUserDataService userDataService, ICurrentClaimsPrincipal currentClaimsPrincipal)
    {
        _userDataService = userDataService;
        _currentClaimsPrincipal = currentClaimsPrincipal;
    }

    public async Task<Guid?> GetStoreIdAsync()
    {
        var userId = _currentClaimsPrincipal.ClaimsPrincipal?.UserId;
        return userId.HasValue ? (await _userDataService.GetUserDataAsync(userId.Value))?.SelectedStoreId : null;
    }
}
