/*
 * Holds an order's route as text with its distance, vehicle type and expiry time.
 */
using DalleRio.Web.Domain.Enums;

namespace DalleRio.Web.Domain.Models;

public class ExternalOrderRoute
{
    public int Id { get; set; }

    public Guid OrderId { get; set; }

    public string RouteData { get; set; }

    public decimal Distance { get; set; }

    public VehicleTypes VehicleType { get; set; }

    public DateTime ExpiresAt { get; set; }
}
