/*
 * Pairs a column tag with a hidden flag for saved column layouts.
 */
namespace DalleRio.Web.Components.States;

public class ColumnStateModel
{
    public string Tag { get; set; } = null!;
    
    public bool Hidden { get; set; }
}
