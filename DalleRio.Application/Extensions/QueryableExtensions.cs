/*
 * Adds a filter or a secondary ordering to a query only when a flag is true; otherwise the query
 * passes through unchanged, so calls keep chaining.
 */
using System.Linq.Expressions;

namespace DalleRio;

public static class QueryableExtensions
{
    public static IQueryable<T> WhereIf<T>(this IQueryable<T> source, bool condition, Expression<Func<T, bool>> predicate) =>
        condition ? source.Where(predicate) : source;

    public static IOrderedQueryable<T> ThenByIf<T, TKey>(this IOrderedQueryable<T> source, bool condition, Expression<Func<T, TKey>> keySelector) =>
        condition ? source.ThenBy(keySelector) : source;
}
