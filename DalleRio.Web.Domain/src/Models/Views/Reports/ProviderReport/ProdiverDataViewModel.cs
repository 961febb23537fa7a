/*
 * Pairs a provider's name with one Order and a customer id, as one entry of the provider report.
 */
using DalleRio.Web.Domain.Models.Resources.Order;

namespace DalleRio.Web.Domain.Models.Views.Reports.ProviderReport;

public class ProdiverDataViewModel
{
    public string ProviderName { get; set; } = null!;
    public Order Order { get; set; } = null!;
    public Guid CustomerId { get; set; }
}
