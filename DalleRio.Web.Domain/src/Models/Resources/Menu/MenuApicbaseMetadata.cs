
namespace DalleRio.Web.Domain.Models.Resources.Menu;

public class MenuApicbaseMetadata
{
    public const string MetadataKey = "apicbase";
    public List<ApicbaseDetails> ApicbaseDetails { get; set; } = new();

    /// <summary>
    /// Gets or creates the apicbase details of a menu. When none are found, they will be created and added to the list of ApicbaseDetails.
    /// </summary>
    /// <param name="apicbaseDetails">Details to query by menu and to create from</param>
    /// <returns>The existing or created details</returns>
    public ApicbaseDetails GetOrCreate(ApicbaseDetails apicbaseDetails)
    {
        return GetOrCreate(apicbaseDetails.MenuId, apicbaseDetails.ApicbaseMenuId, apicbaseDetails.RecipeIds);
    }

    public ApicbaseDetails GetOrCreate(Guid menuId, string apicbaseMenuId, List<string> recipeIds)
    {
        // Lookup is by MenuId only; when an entry exists, the given ApicbaseMenuId and RecipeIds
        // are ignored and the stored ones returned.
        var apicbase = ApicbaseDetails.FirstOrDefault(x => x.MenuId == menuId);
        if (!apicbase.IsNull()) return apicbase!;
        // The caller's RecipeIds list is stored as is, so later changes to that list show up in
        // the stored details.
        apicbase = new ApicbaseDetails()
        {
            MenuId = menuId,
            ApicbaseMenuId = apicbaseMenuId,
            RecipeIds = recipeIds
        };
        ApicbaseDetails.Add(apicbase);

        return apicbase;
    }
}

public class ApicbaseDetails
{
    public Guid MenuId { get; set; }
    public string ApicbaseMenuId { get; set; } = null!;
    public List<string> RecipeIds { get; set; } = null!;
}
