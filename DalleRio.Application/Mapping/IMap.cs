using AutoMapper;

namespace DalleRio.Application.Mapping;

/// <summary>
/// The implementing class is mapped from T and back.
/// </summary>
public interface IMap<T>
{
    void Map(Profile profile) => profile.CreateMap(typeof(T), GetType()).ReverseMap();
}

/// <summary>
/// TSource is mapped to TDestination.
/// </summary>
public interface IMap<TSource, TDestination>
{
    void Map(Profile profile) => profile.CreateMap<TSource, TDestination>();
}
