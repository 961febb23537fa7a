/*
 * Settings for iDEAL QR payments: an enable flag, a transaction fee and a payment description.
 */
namespace DalleRio.Web.Components.Store.Setting.Model
{
    public class IDealSettings
    {
        public bool QrPaymentsEnabled { get; set; }

        public decimal TransactionFee { get; set; }

        public string? PaymentDescription { get; set; }
    }
}
