using Microsoft.Extensions.DependencyInjection;

namespace DalleRio;

/// <summary>
/// Marks a class for registration under ServiceType; AddBindings registers every marked class of
/// the assemblies it is given.
/// </summary>
[AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
public class BindingAttribute : Attribute
{
    public BindingAttribute(Type serviceType)
    {
        ServiceType = serviceType;
    }

    public Type ServiceType { get; }

    public BindingTypes BindingType { get; set; } = BindingTypes.Default;

    public ServiceLifetime Lifetime { get; set; } = ServiceLifetime.Transient;
}
