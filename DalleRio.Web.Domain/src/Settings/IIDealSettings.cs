/*
 * Configures iDEAL QR payments: whether they are enabled, a decimal transaction fee and the
 * payment description.
 */
namespace DalleRio.Web.Domain.Settings;
public interface IIDealSettings : ISettingsBase
{
    bool QrPaymentsEnabled { get; set; }
    decimal TransactionFee { get; set; }
    string PaymentDescription { get; set; }
}
