/*
 * Tags a class with a log category and optional sub category, which Logger<T> attaches as event
 * properties.
 */
namespace DalleRio.Application.Logging;

[AttributeUsage(AttributeTargets.Class, Inherited = true)]
public class LogCategoryAttribute : Attribute
{
    public LogCategoryAttribute(string category, string subCategory = null)
    {
        Category = category;
        SubCategory = subCategory;
    }

    public string Category { get; }
    public string SubCategory { get; }
}
