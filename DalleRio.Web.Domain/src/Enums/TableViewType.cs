/*
 * Table view kinds with values 1 and 2; no member has the value 0.
 */
namespace DalleRio.Web.Domain.Enums;

public enum TableViewType
{
    ProductPerProductGroup = 1,

    AllProduct = 2
}
