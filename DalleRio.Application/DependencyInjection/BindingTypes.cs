namespace DalleRio;

public enum BindingTypes
{
    /// <summary>
    /// The class is added under its service type.
    /// </summary>
    Default,

    /// <summary>
    /// One of several classes behind one service type, resolved together as an IEnumerable.
    /// </summary>
    Multiple,

    /// <summary>
    /// An implementation among others of the service type, resolved together as an IEnumerable.
    /// </summary>
    Implementation,

    /// <summary>
    /// A handler triggered with the others of its service type, resolved together as an IEnumerable.
    /// </summary>
    Trigger,

    /// <summary>
    /// Added under its service type with a scoped lifetime.
    /// </summary>
    Scoped,

    /// <summary>
    /// The class is also added as itself, and the service type resolves to that same instance.
    /// </summary>
    Self
}
