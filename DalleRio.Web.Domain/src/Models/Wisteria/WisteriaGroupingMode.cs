namespace DalleRio.Web.Domain.Models.Wisteria;

/// <summary>
/// Combined is 255, apart from the others, so new plain modes can take values below it.
/// </summary>
public enum WisteriaGroupingMode
{
    /// <summary>
    /// Default grouping mode.
    /// </summary>
    Provider = 1,

    /// <summary>
    /// Groups by ProductGroups.
    /// </summary>
    ProductGroup = 2,

    /// <summary>
    /// Groups By SalesGroups.
    /// </summary>
    SalesGroup = 3,

    /// <summary>
    /// Groups by combined grouping.
    /// </summary>
    Combined = 255
}
