/*
 * Holds a store's service times report: a default value and a list of time and value points.
 */
namespace DalleRio.Web.Domain.Models.Views.Reports.ServiceTimesReport;

public class ServiceTimesViewModel
{
    public Guid StoreId { get; set; }
    public string StoreName { get; set; }
    public int DefaultValue { get; set; }
    public List<ServiceTimesDataModel> Data { get; set; }
}

public class ServiceTimesDataModel
{
    public DateTime Time { get; set; }
    public int Value { get; set; }
}
