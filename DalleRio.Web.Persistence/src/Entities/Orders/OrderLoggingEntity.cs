/*
 * Persisted order log entry tied to its order by OrderId. It declares the domain and view-model
 * map interfaces without any custom member rules here.
 */
using AutoMapper;
using DalleRio.Application.Mapping;
using DalleRio.Web.Domain.Models.Resources.Order;
using DalleRio.Web.Domain.Models.Views.OrderLogs;
using System.ComponentModel.DataAnnotations.Schema;

namespace DalleRio.Web.Persistence.Entities.Orders
{
    public class OrderLoggingEntity : OrderLogging, IMap<OrderLogging>, IMapTo<OrderLogViewModel>
    {
        [ForeignKey("OrderId")]
        public OrderEntity Order { get; set; } = null!;
    }
}
