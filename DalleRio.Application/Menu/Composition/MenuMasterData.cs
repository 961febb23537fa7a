/*
 * Holds one menu version's settings as a tree that MenuComposition layers over a base version and
 * strips back down. Values are nullable so that null means this layer sets nothing there. The
 * nested master-data classes share MenuComposition's namespace and are therefore walked into,
 * while their lists of MenuElement subclasses are matched by Id.
 */
using DalleRio.Application.Localization;

namespace DalleRio.Application.Menu.Composition;

/// <summary>
/// The master data of one menu version, stored beside its description.
/// </summary>
public class MenuMasterData
{
    public SupportedLanguages? DefaultLanguage { get; set; }
    public bool? EnableQuickProductCode { get; set; }
    public Guid? DepositTaxId { get; set; }
    public SalesAreaMasterData SalesArea { get; set; }
    public TaxMasterData Tax { get; set; }
    public KitchenStationMasterData KitchenStation { get; set; }

    /// <summary>
    /// Clears the BaseMenuId marks in place and returns this same instance.
    /// </summary>
    public MenuMasterData CleanBeforePersisting() => MenuComposition.Clean(this);

    public MenuMasterData AddBaseMenuInformation(Guid baseMenuId) => MenuComposition.AddBaseMenuInformation(this, baseMenuId);

    public void Merge(MenuMasterData layer) => MenuComposition.Merge(this, layer);

    public void Demerge(MenuMasterData baseMasterData) => MenuComposition.Demerge(this, baseMasterData);
}

public class SalesAreaMasterData
{
    public bool? UseCustomSalesAreas { get; set; }
    public Guid? DefaultSalesAreaId { get; set; }
    public List<SalesArea> SalesAreas { get; set; }
}

public class SalesArea : MenuElement
{
    /// <summary>
    /// TranslatableText is a dictionary, so a merge replaces the whole text instead of single
    /// languages.
    /// </summary>
    public TranslatableText Name { get; set; }
    public SalesAreaTypes? SalesAreaType { get; set; }
}

public class TaxMasterData
{
    public List<Tax> Taxes { get; set; }
}

public class Tax : MenuElement
{
    public TranslatableText Name { get; set; }
    public decimal? Percentage { get; set; }
}

public class KitchenStationMasterData
{
    public bool? ActivatePrinterRouting { get; set; }
    public List<KitchenStation> KitchenStations { get; set; }
}

public class KitchenStation : MenuElement
{
    public TranslatableText Name { get; set; }
    public bool? Active { get; set; }
    public int? Position { get; set; }
    public int? Columns { get; set; }
    public int? Rows { get; set; }
    public string Color { get; set; }
}
