using System.Reflection;
using System.Runtime.CompilerServices;
using AutoMapper;

namespace DalleRio.Application.Mapping;

/// <summary>
/// Collects the maps that the classes of the given assemblies declare through IMap, IMapTo and
/// IMapFrom.
/// </summary>
public class MappingProfile : Profile
{
    private static readonly Type[] MappingInterfaces = { typeof(IMap<>), typeof(IMap<,>), typeof(IMapTo<>), typeof(IMapFrom<>) };

    public MappingProfile(params Assembly[] assemblies)
    {
        foreach (Type type in assemblies.Distinct().SelectMany(i => i.GetTypes()).Where(i => i.IsClass && !i.IsAbstract && !i.ContainsGenericParameters))
        {
            // The maps a class writes itself come after the default ones, which would else replace
            // them (IMap<T> reverses its map onto the pair an IMapTo<T> of the same class writes).
            var interfaces = type.GetInterfaces().Where(i => i.IsGenericType && MappingInterfaces.Contains(i.GetGenericTypeDefinition()))
                .OrderBy(i => !type.GetInterfaceMap(i).TargetMethods.Single().DeclaringType!.IsInterface)
                .ToList();
            if (interfaces.Count == 0)
                continue;

            object instance = RuntimeHelpers.GetUninitializedObject(type);
            foreach (Type mappingInterface in interfaces)
                mappingInterface.GetMethods().Single().Invoke(instance, new object[] { this });
        }
    }
}
