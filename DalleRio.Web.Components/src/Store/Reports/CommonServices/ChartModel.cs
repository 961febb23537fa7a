/*
 * Pairs one numeric value with a text label, with no validation.
 */
namespace DalleRio.Web.Components.Store.Reports.CommonServices
{
    public class ChartModel
    {
        public double InputData { get; set; }
        public string Label { get; set; }
    }
}
