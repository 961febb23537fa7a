/*
 * Holds two API root paths, AccountSites and SignupAccount, as strings.
 */
namespace DalleRio.Web.Domain;

public class ApiRoots
{
    public string AccountSites { get; set; }
    public string SignupAccount { get; set; }
}
