/*
 * Gives the outcome of a Prinora response, where Success rather than None is 0, so an unset value
 * reads as Success.
 */
namespace DalleRio.Web.Domain.Enums.Prinora;

public enum PrinoraResponseResultTypes
{
    Success = 0,
    Warning = 1,
    Error = 2,
    None = 3
}
