namespace DalleRio.Application.Common.Exceptions;

/// <summary>
/// A request refused as invalid, with the messages given for each field.
/// </summary>
public class ValidationException : Exception
{
    public ValidationException(IDictionary<string, string[]> failures)
        : base("One or more validation failures have occurred.")
    {
        Failures = failures;
    }

    public IDictionary<string, string[]> Failures { get; }
}
