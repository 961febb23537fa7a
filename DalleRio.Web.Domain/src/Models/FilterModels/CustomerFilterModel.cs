/*
 * Customer search criteria for one store: an optional search term, a name-search flag and a row
 * count.
 */
namespace DalleRio.Web.Domain.Models.FilterModels;

public class CustomerFilterModel
{
    public Guid StoreId { get; set; }
    public string? SearchTerm { get; set; }
    public bool SearchByName { get; set; }
    public int RowCount { get; set; }
}
