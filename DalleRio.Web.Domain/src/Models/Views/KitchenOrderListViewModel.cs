/*
 * Holds what the kitchen list shows for one order: identifiers, status, customer and address text,
 * scheduling times, order lines and a progress bar. Being a record, it compares views member by
 * member, and its hash code is narrowed to the status.
 */
using DalleRio.Application.Menu.Composition;
using DalleRio.Web.Domain.Enums;
using DalleRio.Web.Domain.Models.Resources.Order;
using System;
using System.Collections.Generic;

namespace DalleRio.Web.Domain.Models.Views;

public record KitchenOrderListViewModel
{
    public Guid OrderId { get; set; }
    public Guid ExternalOrderId { get; set; }
    public ExternalOrderStatusTypes Status { get; set; }
    public OrderTypes OrderType { get; set; }
    public DateTime EndTime { get; set; }
    public string Name { get; set; } = default!;
    public string SalesArea { get; set; } = default!;
    public SalesAreaTypes SalesAreaType { get; set; }
    public string PhoneNumber { get; set; } = default!;
    public string Street { get; set; } = default!;
    public string FlatNumber { get; set; } = default!;
    public string ZipCode { get; set; } = default!;
    public string City { get; set; } = default!;
    public int DisplayTicketNumber { get; set; }
    public DateTime DeliveryTime { get; set; }
    public DateTime OrderTime { get; set; }
    public DateTime StartTime { get; set; }
    public DateTime? CompletedAt { get; set; }
    public DateTime? KitchenStartAt { get; set; }
    public string CustomerRemark { get; set; } = default!;
    public bool IsProductRemark { get; set; }
    /// <summary>
    /// Record equality compares this sequence by reference, so two views whose line collections
    /// hold the same items but are separate objects are unequal.
    /// </summary>
    public IEnumerable<OrderLine> OrderLines { get; set; } = default!;
    public OrderProgressbarViewModel Progressbar { get; set; } = default!;
    public string CustomerName { get; set; } = default!;
    public KitchenSequenceTypes? CurrentKitchenSequenceType { get; set; }
    public string CompletedKitchenStations { get; set; } = default!;
    public DateTime TargetKitchenEndTime { get; set; }
    
    /// <summary>
    /// Hashes only Status, while the generated Equals still compares every member. Equal views
    /// therefore always hash alike, and views sharing a status share a hash code.
    /// </summary>
    public override int GetHashCode()
    {
        return Status.GetHashCode();
    }
}
