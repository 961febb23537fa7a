/*
 * Holds only a list of external order identifiers, with no behaviour.
 */
namespace DalleRio.Web.Domain.Models.Views;

public class AssignOrderModel
{
    public List<Guid> ExternalOrderIds { get; set; }
}
