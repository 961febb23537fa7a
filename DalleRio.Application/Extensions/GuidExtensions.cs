namespace DalleRio;

public static class GuidExtensions
{
    /// <summary>
    /// True for a value that is set and not Guid.Empty.
    /// </summary>
    public static bool IsNotNullOrEmpty(this Guid? value) => value.HasValue && value.Value != Guid.Empty;

    public static bool IsNullOrEmpty(this Guid? value) => !value.IsNotNullOrEmpty();
}
