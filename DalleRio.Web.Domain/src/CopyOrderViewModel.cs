/*
 * Result of copying an order: the copied order, if any, plus messages; HasWarnings is true when
 * Messages has any entry.
 */
using DalleRio.Web.Domain.Models.Views.Orders;

namespace DalleRio.Web.Domain;

public class CopyOrderViewModel
{
    public bool HasWarnings => Messages.IsNotNullOrEmpty();

    public List<string> Messages { get; set; } = new();

    public ExternalOrderViewModel? CopiedOrder { get; set; }
}
