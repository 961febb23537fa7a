/*
 * Immutable positional record carrying a transaction id and its description text.
 */
namespace DalleRio.Web.Domain.Models.Views.OrderLogs;

public record OrderIDealEventData(string TransactionId, string Description);
