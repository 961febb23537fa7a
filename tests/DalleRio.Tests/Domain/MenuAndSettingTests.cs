/*
 * Checks three things: layering menu master data, the menu engine's item lookup, and the typed
 * storage of store settings. A layer of sales areas is merged over a base that is tagged with a
 * base menu id, then cleaned and demerged back to the layer's own changes. The engine finds a
 * product by public id, skips deleted collections and resolves the product's tax. A setting keeps
 * its value in the column that fits its type and reports whether that value changed.
 */
using DalleRio.Application.Localization;
using DalleRio.Application.Menu.Composition;
using DalleRio.Application.Menu.Engine;
using DalleRio.Web.Domain.Models.Settings;

namespace DalleRio.Tests.Domain;

public class MenuAndSettingTests
{
    /// <summary>
    /// The base and the layer share these ids so that they refer to the same sales areas:
    /// TakeawayId is in both and gets renamed by the layer, while EatInId exists only in the layer.
    /// </summary>
    private static readonly Guid DeliveryId = Guid.NewGuid(), TakeawayId = Guid.NewGuid(), EatInId = Guid.NewGuid();

    private static SalesArea Area(Guid id, string name) =>
        new() { Id = id, Name = new TranslatableText { [SupportedLanguages.nl] = name } };

    private static MenuMasterData BaseMasterData() => new()
    {
        DefaultLanguage = SupportedLanguages.nl,
        SalesArea = new SalesAreaMasterData { SalesAreas = new List<SalesArea> { Area(DeliveryId, "Bezorgen"), Area(TakeawayId, "Afhalen") } }
    };

    [Fact]
    public void A_layer_merges_over_its_base_and_demerges_back_to_its_own_changes()
    {
        var layer = new MenuMasterData
        {
            SalesArea = new SalesAreaMasterData { SalesAreas = new List<SalesArea> { Area(TakeawayId, "Ophalen"), Area(EatInId, "Hier eten") } }
        };

        var merged = BaseMasterData().AddBaseMenuInformation(Guid.NewGuid());
        merged.Merge(layer);

        // The merge keeps the base's order, takes the layer's name for the shared area and appends
        // the new one. English is requested but only Dutch text exists, so each name falls back to
        // the default language.
        Assert.Equal(new[] { "Bezorgen", "Ophalen", "Hier eten" },
            merged.SalesArea.SalesAreas.Select(i => i.Name.GetTranslation(SupportedLanguages.en, merged.DefaultLanguage)));
        // AddBaseMenuInformation tags the entries that come from the base with the base menu id.
        Assert.NotNull(merged.SalesArea.SalesAreas[0].BaseMenuId);

        // Demerging against a fresh copy of the base removes what equals the base. The default
        // language and the delivery area disappear, only the layer's two areas remain, and their
        // base menu tags are cleared.
        merged.CleanBeforePersisting().Demerge(BaseMasterData());

        Assert.Null(merged.DefaultLanguage);
        Assert.Equal(new[] { TakeawayId, EatInId }, merged.SalesArea.SalesAreas.Select(i => i.Id));
        Assert.All(merged.SalesArea.SalesAreas, i => Assert.Null(i.BaseMenuId));
    }

    [Fact]
    public void The_menu_engine_reads_an_item_in_the_menu_language_with_its_tax()
    {
        var taxId = Guid.NewGuid();
        var menu = new Menu
        {
            MasterData = new MenuMasterData
            {
                DefaultLanguage = SupportedLanguages.nl,
                Tax = new TaxMasterData { Taxes = new List<Tax> { new() { Id = taxId, Percentage = 9m } } }
            },
            Description = new MenuDescription
            {
                Collections = new List<Collection>
                {
                    new() { IsDeleted = true, Items = new List<Item> { new() { PublicId = "P1", Price = 1m } } },
                    new() { Items = new List<Item> { new() { PublicId = "P1", Price = 12.5m, TaxId = taxId, Name = new TranslatableText { [SupportedLanguages.nl] = "Pizza" } } } }
                }
            }
        };

        // Both collections hold P1. The deleted collection's copy at price 1 is skipped, and the
        // item comes from the second collection at 12.5, with its tax id resolved to 9 percent
        // through the master data.
        var item = new MenuEngineFactory().Create(menu, SupportedLanguages.en, Guid.Empty, Guid.Empty, Guid.Empty).GetItemByPublicId("P1");

        Assert.Equal(("Pizza", 12.5m, 9m), (item.Name, item.Price, item.Tax));
        // An unknown public id gives null rather than an exception.
        Assert.Null(new MenuEngineFactory().Create(menu, SupportedLanguages.en, Guid.Empty, Guid.Empty, Guid.Empty).GetItemByPublicId("P2"));
    }

    [Fact]
    public void A_setting_keeps_its_value_in_the_column_of_its_type_and_reports_a_change()
    {
        var setting = new StoreSetting { Key = "delivery", Int = 5 };
        Assert.False(setting.HasChanged());

        // Setting the value it already holds leaves HasChanged false.
        setting.SetValue(5);
        Assert.False(setting.HasChanged());

        // A value of another type moves out of the Int column, which becomes null, and marks the
        // setting as changed.
        setting.SetValue(SupportedLanguages.de);
        Assert.True(setting.HasChanged());
        Assert.Equal((SupportedLanguages.de, (int?)null), (setting.GetValue<SupportedLanguages>(), setting.Int));

        // A list goes in through SetValue and comes back equal through GetValue.
        setting.SetValue(new List<int> { 1, 2 });
        Assert.Equal(new List<int> { 1, 2 }, setting.GetValue<List<int>>());
    }
}
