/*
 * Declares success and error notices with default texts, plus error handling from an exception or
 * from a plain error string.
 */
namespace DalleRio.Application.Client.Components.Mud.Errors;

public interface IErrorHandler
{
    void Success(string message = "Successful");

    void Error(string message = "Oops, something went wrong. Please, try again.");

    void ProcessError(System.Exception ex, string message = "Oops, something went wrong. Please, try again.");

    void ProcessError(string error);
}
