/*
 * Reads and saves the data kept for a user between visits, keyed by user id.
 */
namespace DalleRio.Application.Identity;

public interface IUserDataService
{
    Task<UserData> GetUserDataAsync(Guid userId);

    Task SetUserDataAsync(Guid userId, UserData userData);
}
