/*
 * Holds two data shapes for a kitchen page: a request that sets one state on several order lines,
 * and a product row with a completion mark.
 */
using DalleRio.Web.Components;
using DalleRio.Web.Domain.Models.Resources.Order;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using MudBlazor;
using System.Linq.Expressions;
using DalleRio.Web.Domain;

namespace DalleRio.Web.Client.Pages.Kitchen;

public record SetOrderLineStatusModel(
    List<Guid> OrderLineIds,
    Guid ExternalOrderId,
    OrderLineProcessState State);

public class MarkableProduct
{
    public OrderLine OrderLine { get; set; }
    public List<OrderLine> Choices { get; set; }
    public string KitchenStationName { get; set; }
    /// <summary>
    /// A plain settable flag; nothing in this class updates it.
    /// </summary>
    public bool IsMarkedAsCompleted { get; set; }
}
