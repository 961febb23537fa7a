namespace DalleRio.Web.Client.Pages.Employees;

public partial class Employee
{
}
