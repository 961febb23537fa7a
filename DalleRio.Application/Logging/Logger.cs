/*
 * Gives each class T a Serilog logger whose events carry T as source context and, when T is
 * tagged, its log category and sub category.
 */
using System.Reflection;
using Microsoft.Extensions.DependencyInjection;
using Serilog.Events;

namespace DalleRio.Application.Logging;

/// <summary>
/// Writes through Serilog's global logger, with the source context and log category of T.
/// </summary>
[Binding(typeof(ILogger<>), Lifetime = ServiceLifetime.Singleton)]
public class Logger<T> : ILogger<T>
{
    private readonly Serilog.ILogger _logger;

    /// <summary>
    /// Registered as a singleton, so each T's logger is built once and binds to the global Serilog
    /// logger that is set at that moment.
    /// </summary>
    public Logger()
    {
        var logger = Serilog.Log.Logger.ForContext<T>();
        var category = typeof(T).GetCustomAttribute<LogCategoryAttribute>();
        if (category != null)
        {
            logger = logger.ForContext("LogCategory", category.Category);
            if (category.SubCategory != null)
            {
                logger = logger.ForContext("LogSubCategory", category.SubCategory);
            }
        }

        _logger = logger;
    }

    public void Write(LogEvent logEvent) => _logger.Write(logEvent);
}
