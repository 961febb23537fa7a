/*
 * A record with no members, so all its instances compare equal by value.
 */
namespace DalleRio.Web.Domain.Models.Views;

public record CancelStoreTerminationRequest;
