/*
 * One store's entry in the organisations provider report, listing its provider groups, which start
 * as an empty list.
 */
using System;
using System.Collections.Generic;

namespace DalleRio.Web.Domain.Models.Views.Reports.OrganisationsProviderReport
{
    public class OrganisationsProviderViewModel
    {
        public Guid StoreId { get; set; }
        public string StoreName { get; set; }

        public IEnumerable<OrganisationsProviderGroupedDataViewModel> GroupedProviderDataOrders { get; set; } =
            new List<OrganisationsProviderGroupedDataViewModel>();
    }
}
