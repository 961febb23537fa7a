// Stand-in for DalleRio.Harmony's payment method codes: how an order sent to Harmony is paid.
namespace DalleRio.Harmony.Domain;

public static class PaymentMethodCodes
{
    public const string COD = nameof(COD);
    public const string ALPHA_AUTOMATIC = nameof(ALPHA_AUTOMATIC);
    public const string PAYPAL_AUTOMATIC = nameof(PAYPAL_AUTOMATIC);
    public const string VISA_AUTOMATIC = nameof(VISA_AUTOMATIC);
}
