/*
 * Immutable positional record wrapping one boolean flag, with value-based equality.
 */
namespace DalleRio.Web.Domain.Models.Views.Orders;

public record IsAvailableSetOrderStatusModel(bool IsAvailable);
