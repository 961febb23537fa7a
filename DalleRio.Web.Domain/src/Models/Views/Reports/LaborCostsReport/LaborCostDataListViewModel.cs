/*
 * Bundles three series of revenue-against-labour points for the labour cost report: per fifteen
 * minutes, overall, and for labour percentage. Each series starts as an empty list.
 */
using System.Collections.Generic;

namespace DalleRio.Web.Domain.Models.Views.Reports.LaborCostsReport
{
    public class LaborCostDataListViewModel
    {
        public List<LaborCostsDataViewModel> TotalRevenueVsLaborCostPer15MinsList { get; set; }
            = new List<LaborCostsDataViewModel>();

        public List<LaborCostsDataViewModel> TotalRevenueVsLaborCostList { get; set; }
            = new List<LaborCostsDataViewModel>();

        public List<LaborCostsDataViewModel> LaborPercentageList { get; set; }
            = new List<LaborCostsDataViewModel>();
    }
}
