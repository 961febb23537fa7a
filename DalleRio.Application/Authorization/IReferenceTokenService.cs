namespace DalleRio.Application.Authorization;

/// <summary>
/// The signed-in user's reference token: logging out ends it here, or on all the user's devices.
/// </summary>
public interface IReferenceTokenService
{
    Task LogoutAsync(bool logoutOnAllDevices);
}
