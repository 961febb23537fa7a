namespace DalleRio;

/// <summary>
/// Marks a static Func&lt;IServiceProvider, object&gt; property of a bound class: the class's binding
/// for ServiceType is resolved through that factory instead of a new instance.
/// </summary>
[AttributeUsage(AttributeTargets.Property, AllowMultiple = true, Inherited = false)]
public class BindingFactoryAttribute : Attribute
{
    public BindingFactoryAttribute(Type serviceType)
    {
        ServiceType = serviceType;
    }

    public Type ServiceType { get; }
}
