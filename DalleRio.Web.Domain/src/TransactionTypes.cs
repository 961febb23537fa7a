/*
 * Transaction kinds numbered 0 to 3; Deposit is the default value.
 */
namespace DalleRio.Web.Domain;

public enum TransactionTypes
{
    Deposit = 0,
    Withdraw = 1,
    PayOrder = 2,
    CancelPaidOrder= 3,
}
