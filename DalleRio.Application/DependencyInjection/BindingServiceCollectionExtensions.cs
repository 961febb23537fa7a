/*
 * Turns each [Binding] on a concrete class of the given assemblies into a service registration.
 * For each class it first maps service types to the factories on its static [BindingFactory]
 * properties. A binding whose service type has a factory is registered through that factory.
 * Otherwise the binding type chooses a plain, an enumerable or a self-forwarding registration.
 */
using System.Reflection;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;

namespace DalleRio;

public static class BindingServiceCollectionExtensions
{
    /// <summary>
    /// Registers every class of the given assemblies that carries a [Binding].
    /// </summary>
    public static IServiceCollection AddBindings(this IServiceCollection services, params Assembly[] assemblies)
    {
        foreach (Type type in assemblies.Distinct().SelectMany(i => i.GetTypes()).Where(i => i.IsClass && !i.IsAbstract))
        {
            // Two factory attributes for the same service type on one class make ToDictionary
            // throw.
            var factories = type.GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static)
                .SelectMany(p => p.GetCustomAttributes<BindingFactoryAttribute>().Select(a => (a.ServiceType, Factory: (Func<IServiceProvider, object>)p.GetValue(null))))
                .ToDictionary(i => i.ServiceType, i => i.Factory);

            foreach (BindingAttribute binding in type.GetCustomAttributes<BindingAttribute>())
            {
                // A Scoped binding type forces the scoped lifetime, whatever Lifetime says.
                ServiceLifetime lifetime = binding.BindingType == BindingTypes.Scoped ? ServiceLifetime.Scoped : binding.Lifetime;

                if (factories.TryGetValue(binding.ServiceType, out var factory))
                {
                    services.Add(new ServiceDescriptor(binding.ServiceType, factory, lifetime));
                    continue;
                }

                switch (binding.BindingType)
                {
                    case BindingTypes.Multiple:
                    case BindingTypes.Implementation:
                    case BindingTypes.Trigger:
                        // TryAddEnumerable skips a descriptor with the same service and
                        // implementation type, so a class bound twice to one service is added
                        // once.
                        services.TryAddEnumerable(new ServiceDescriptor(binding.ServiceType, type, lifetime));
                        break;
                    case BindingTypes.Self:
                        services.TryAdd(new ServiceDescriptor(type, type, lifetime));
                        services.Add(new ServiceDescriptor(binding.ServiceType, provider => provider.GetRequiredService(type), lifetime));
                        break;
                    default:
                        services.Add(new ServiceDescriptor(binding.ServiceType, type, lifetime));
                        break;
                }
            }
        }

        return services;
    }
}
