using AutoMapper;

namespace DalleRio.Application.Mapping;

/// <summary>
/// The implementing class is mapped from T.
/// </summary>
public interface IMapFrom<T>
{
    void MapFrom(Profile profile) => profile.CreateMap(typeof(T), GetType());
}
