namespace DalleRio.Application.Logging;

/// <summary>
/// A logger for the class T, tagged with the category of T's <see cref="LogCategoryAttribute"/>.
/// </summary>
public interface ILogger<out T> : Serilog.ILogger
{
}
