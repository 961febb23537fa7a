/*
 * Stages of an order line, numbered by position from Notstarted 0 to Completed 6, so inserting a
 * value renumbers all that follow it.
 */
namespace DalleRio.Web.Domain;

public enum OrderLineProcessState
{
    Notstarted,
    Unprocessed,
    ToKitchen,
    Preparing,
    Prepairing,
    Done,
    Completed
}
