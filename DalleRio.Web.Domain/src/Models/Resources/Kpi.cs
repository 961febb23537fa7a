/*
 * Holds one store's figures for a single date: minutes closed, website status and when the figures
 * were last processed.
 */
using DalleRio.Application.Resources;
using System;

namespace DalleRio.Web.Domain.Models.Resources;
public class Kpi : IResource
{
    public Guid Id { get; set; }
    public Guid StoreId { get; set; }
    public int ClosedMinutes { get; set; }
    public DateTime Date { get; set; }
    public WebSiteStatus WebSiteStatus { get; set; }
    public DateTime LastProcessDate { get; set; }
}
