/*
 * Customer screen state holding a settable name and a target name.
 */
namespace DalleRio.Web.Client.Pages.CustomerScreen
{
    public interface ICustomerScreenState
    {
        string Name { get; set; }
        string TargetName { get; set; }
    }
}
