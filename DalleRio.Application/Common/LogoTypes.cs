/*
 * The kinds of logo; AllPurpose comes first, so it is the default.
 */
namespace DalleRio.Application.Common;

public enum LogoTypes
{
    AllPurpose,
    Product,
    Provider,
    ProviderIcon,
    Receipt
}
