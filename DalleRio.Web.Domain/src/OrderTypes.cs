/*
 * Order origins: External is 0 and the default, Internal is 1.
 */
namespace DalleRio.Web.Domain;

public enum OrderTypes
{
    External,
    Internal
}
