using System.Reflection;
using AutoMapper;

namespace DalleRio.Application.Extensions;

public static class MappingExpressionExtensions
{
    /// <summary>
    /// Leaves every writable destination member unmapped; members configured after this call are
    /// mapped.
    /// </summary>
    public static IMappingExpression<TSource, TDestination> IgnoreAllMembers<TSource, TDestination>(this IMappingExpression<TSource, TDestination> expression)
    {
        foreach (PropertyInfo property in typeof(TDestination).GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(i => i.CanWrite))
            expression.ForMember(property.Name, options => options.Ignore());

        return expression;
    }
}
