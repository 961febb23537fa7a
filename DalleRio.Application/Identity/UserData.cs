namespace DalleRio.Application.Identity;

/// <summary>
/// What the program keeps for a user between visits.
/// </summary>
public class UserData
{
    public Guid? SelectedStoreId { get; set; }
}
