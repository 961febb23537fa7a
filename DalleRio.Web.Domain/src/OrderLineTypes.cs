/*
 * Order line kinds with values 0 to 4, each with a Description label equal to its member name.
 */
using System.ComponentModel;

namespace DalleRio.Web.Domain;

[Flags]
public enum OrderLineTypes
{
    [Description("Product")]
    Product = 0,
    [Description("Choice")]
    Choice = 1,
    [Description("BoundProduct")]
    BoundProduct = 2,
    [Description("Deposit")]
    Deposit = 3,
    [Description("GiftCard")]
    GiftCard = 4,
}
