namespace DalleRio.Application.Persistence;

/// <summary>
/// Settings of the database a context is created for.
/// </summary>
public class DatabaseOptions
{
}
