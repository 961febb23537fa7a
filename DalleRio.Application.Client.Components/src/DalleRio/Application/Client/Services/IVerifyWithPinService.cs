namespace DalleRio.Application.Client.Services;

/// <summary>
/// Asks the user for their PIN before a sensitive action.
/// </summary>
public interface IVerifyWithPinService
{
    Task<bool> VerifyAsync();
}
