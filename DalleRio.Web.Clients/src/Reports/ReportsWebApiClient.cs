/*
 * Wraps the revenue report endpoints. Both methods write the two long values into the path and
 * pass it, with an optional query over ProductLine, to the inherited GetAsync. One reads view
 * models and the other reads raw bytes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Web.Domain.Models.Views.Reports.RevenueReport;

namespace DalleRio.Web.Clients.Reports
{
    public class ReportsWebApiClient : QueryableApiClient, IReportsWebApiClient
    {
        public ReportsWebApiClient(HttpClient httpClient) : base(httpClient)
        { }

        /// <summary>
        /// The query shapes ProductLine items, not the returned view models; when it is omitted,
        /// default leaves it null.
        /// </summary>
        public async Task<ApiClientResponse<IEnumerable<RevenueReportViewModel>>> GetRevenueReportAsync(
            long startDate,
            long endDate,
            Func<IQueryable<ProductLine>, IQueryable<ProductLine>> query = default
        ) => await GetAsync<IEnumerable<RevenueReportViewModel>, ProductLine>(
            $"/api/reports/revenue/{startDate}/{endDate}", query
        );

        /// <summary>
        /// Uses the same path shape with an export-pdf segment, so startDate 5 and endDate 9 give
        /// /api/reports/revenue/export-pdf/5/9.
        /// </summary>
        public async Task<ApiClientResponse<byte[]>> GetRevenueReportAsPdfAsync(
            long startDate,
            long endDate,
            Func<IQueryable<ProductLine>, IQueryable<ProductLine>> query = default
        ) => await GetAsync<byte[], ProductLine>(
            $"/api/reports/revenue/export-pdf/{startDate}/{endDate}", query
        );
    }
}
