/*
 * Payments overview report view model: one named line per group with amounts per payment type,
 * kept separate from the cancelled payment lines.
 */
namespace DalleRio.Web.Domain.Models.DayClosures;

public class PaymentsOverviewReportViewModel : DayClosureReportViewModelBase
{
    public List<PaymentsOverviewLineViewModel> Lines { get; set; }
    public List<PaymentsOverviewLineViewModel> CancelledPaymentLines { get; set; }

    /// <summary>
    /// Seeds a zero for every PaymentTypes value, so the result has every key, then adds each
    /// line's amounts; e.g. lines with cash 10 and cash 5 give cash 15. CancelledPaymentLines are
    /// not counted, and the result has no Name.
    /// </summary>
    public PaymentsOverviewLineViewModel GetTotalPayments()
    {
        var paymentTotals = Enum.GetValues<PaymentTypes>()
            .ToDictionary(pt => pt, _ => decimal.Zero);

        foreach (var payment in Lines.SelectMany(line => line.Payments))
        {
            paymentTotals[payment.Key] += payment.Value;
        }
        
        return new PaymentsOverviewLineViewModel { Payments = paymentTotals };
    }
    
    public class PaymentsOverviewLineViewModel
    {
        public string Name { get; set; }
        public Dictionary<PaymentTypes, decimal> Payments { get; set; }
        /// <summary>
        /// A null Payments dictionary gives a total of zero.
        /// </summary>
        public decimal Total => Payments?.Values.Sum() ?? decimal.Zero;
    }
}
