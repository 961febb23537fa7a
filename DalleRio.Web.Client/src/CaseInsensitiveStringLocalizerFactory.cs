using System.Reflection;
using System.Resources;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

namespace DalleRio.Web.Client;

/// <summary>
/// Looks texts up without regard to case. The resource build keeps one of two names that differ
/// only in case, so enum members such as SalesAreaTypes.Delivery and SalesAreaTypes.DELIVERY share
/// the one text that Global holds for both.
/// </summary>
public class CaseInsensitiveStringLocalizerFactory(IOptions<LocalizationOptions> options, ILoggerFactory loggerFactory)
    : ResourceManagerStringLocalizerFactory(options, loggerFactory)
{
    private readonly IResourceNamesCache _resourceNamesCache = new ResourceNamesCache();

    protected override ResourceManagerStringLocalizer CreateResourceManagerStringLocalizer(Assembly assembly, string baseName) =>
        new(new ResourceManager(baseName, assembly) { IgnoreCase = true }, assembly, baseName, _resourceNamesCache,
            loggerFactory.CreateLogger<ResourceManagerStringLocalizer>());
}
