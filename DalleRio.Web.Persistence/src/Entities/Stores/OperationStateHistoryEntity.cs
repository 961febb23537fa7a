/*
 * Extends OperationStateHistory with a StoreEntity reference and marks it mappable through IMap.
 */
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Application.Mapping;

namespace DalleRio.Web.Persistence.Entities.Stores;

public class OperationStateHistoryEntity : OperationStateHistory, IMap<OperationStateHistory>
{
    public StoreEntity Store { get; set; }
}
