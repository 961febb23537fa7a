/*
 * Employee shifts and wallet ledger entries collected for a day closure.
 */
namespace DalleRio.Web.Domain.Models.DayClosures;

public class EmployeeData
{
    public List<Shift> Shifts { get; set; }
    public List<WalletLedger> WalletLedgers { get; set; }
}
