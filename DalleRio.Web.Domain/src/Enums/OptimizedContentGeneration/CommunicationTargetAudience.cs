/*
 * Names the two audiences that generated content can target: regular customers and new customers.
 */
namespace DalleRio.Web.Domain.Enums.OptimizedContentGeneration;

public enum CommunicationTargetAudience
{
    RegularCustomers,
    NewCustomers
}
