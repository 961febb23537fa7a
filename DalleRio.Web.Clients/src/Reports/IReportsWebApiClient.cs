/*
 * Declares the revenue report call and its byte-array twin. Both take the same long bounds and an
 * optional delegate over an IQueryable of ProductLine, so one filter can drive both the view
 * models and the bytes.
 */
using System;
using DalleRio.Application.Clients;
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Web.Domain.Models.Views.Reports.RevenueReport;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace DalleRio.Web.Clients.Reports;

public interface IReportsWebApiClient
{
    Task<ApiClientResponse<IEnumerable<RevenueReportViewModel>>> GetRevenueReportAsync(long startDate, long endDate, Func<IQueryable<ProductLine>, IQueryable<ProductLine>>? query = null);
    Task<ApiClientResponse<byte[]>> GetRevenueReportAsPdfAsync(long startDate, long endDate, Func<IQueryable<ProductLine>, IQueryable<ProductLine>>? query = null);
}
