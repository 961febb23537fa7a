/*
 * Store modes: Normal is 0 and the default, OrderCatch is 1.
 */
namespace DalleRio.Web.Domain.Enums
{
    public enum StoreModeTypes
    {
        Normal = 0,
        OrderCatch = 1
    }
}
