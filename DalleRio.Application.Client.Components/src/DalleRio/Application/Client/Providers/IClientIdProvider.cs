/*
 * Declares a single asynchronous call that returns a client id as a string.
 */
namespace DalleRio.Application.Client.Providers;

public interface IClientIdProvider
{
    Task<string> GetClientIdAsync();
}
