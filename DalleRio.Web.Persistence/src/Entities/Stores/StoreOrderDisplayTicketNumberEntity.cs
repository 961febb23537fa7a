/*
 * Adds a link to the owning StoreEntity to the StoreOrderDisplayTicketNumber model, which it is
 * paired with for mapping.
 */
using DalleRio.Application.Mapping;
using DalleRio.Web.Domain.Models;
using AutoMapper;

namespace DalleRio.Web.Persistence.Entities.Stores
{
    public class StoreOrderDisplayTicketNumberEntity : StoreOrderDisplayTicketNumber, IMap<StoreOrderDisplayTicketNumber>
    {
        public StoreEntity Store { get; set; }
    }
}
