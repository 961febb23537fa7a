/*
 * Six communication kinds numbered implicitly 0 to 5, with NewProductPromotion first.
 */
namespace DalleRio.Web.Domain.Enums;

public enum BrandingCommunicationTypes
{
    NewProductPromotion,
    DiscountPromotion,
    TemporaryDiscount,
    CustomerReactivation,
    NewCustomerAcquisition,
    GenericBusinessNewsEmail,
}
