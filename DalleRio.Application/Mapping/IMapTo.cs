using AutoMapper;

namespace DalleRio.Application.Mapping;

/// <summary>
/// The implementing class is mapped to T.
/// </summary>
public interface IMapTo<T>
{
    void MapTo(Profile profile) => profile.CreateMap(GetType(), typeof(T));
}
