/*
 * Inherits PosMessageLog unchanged, adding only the IMap<PosMessageLog> declaration and no store
 * reference.
 */
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Application.Mapping;

namespace DalleRio.Web.Persistence.Entities.Stores;

public class PosMessageLogEntity: PosMessageLog, IMap<PosMessageLog>
{
}
