/*
 * Extends ShiftLog with a reference to a ShiftEntity; mappable through IMap<ShiftLog>.
 */
using DalleRio.Application.Mapping;
using DalleRio.Web.Domain.Models.Resources;

namespace DalleRio.Web.Persistence.Entities;

public class ShiftLogEntity : ShiftLog, IMap<ShiftLog>
{
    public ShiftEntity Shift { get; set; }
}
