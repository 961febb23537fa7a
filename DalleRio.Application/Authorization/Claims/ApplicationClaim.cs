/*
 * A claim by type and value; the value defaults to "true" when only a type is given.
 */
namespace DalleRio.Application.Authorization.Claims;

public class ApplicationClaim
{
    public ApplicationClaim(string type, string value = "true")
    {
        Type = type;
        Value = value;
    }

    public string Type { get; }

    public string Value { get; }

    public override string ToString() => Type;
}
