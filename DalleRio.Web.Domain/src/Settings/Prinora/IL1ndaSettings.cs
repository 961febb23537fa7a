/*
 * Connection settings for an external system: customer name, username and password, branch and
 * register numbers, how employees are created and clocked in and out, a financial-info switch and
 * a connected flag.
 */
using DalleRio.Web.Domain.Enums.Prinora;

namespace DalleRio.Web.Domain.Settings.Prinora;

public interface IL1ndaSettings : ISettingsBase
{
    string CustomerName { get; set; }
    string Username { get; set; }
    string Password { get; set; }
    int BranchNumber { get; set; }
    int RegisterID { get; set; }
    EmployeeCreationTypes EmployeeCreationType { get; set; }
    EmployeeClockInAndOutTypes EmployeeClockInAndOutType { get; set; }
    bool SendFinancialInfoToPrinora { get; set; }
    bool IsConnected { get; set; }
}
