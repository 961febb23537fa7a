using DalleRio.Application.Localization;
using DalleRio.Application.Menu.Flat;

namespace DalleRio.Application.Menu.Engine;

/// <summary>
/// Reads a menu's items in the language asked for, falling back to the menu's default language.
/// </summary>
public class MenuClientEngine : IMenuClientEngine
{
    private readonly Menu _menu;

    public MenuClientEngine(Menu menu, SupportedLanguages language)
    {
        _menu = menu;
        Language = language;
        BackupLanguage = menu.MasterData?.DefaultLanguage ?? language;
    }

    public SupportedLanguages Language { get; }

    public SupportedLanguages BackupLanguage { get; }

    /// <summary>
    /// Deleted items and items of deleted collections are not found. The tax is the percentage of the
    /// master data's tax the item names, 0 when it names none.
    /// </summary>
    public FlatItem? GetItemByPublicId(string publicId)
    {
        var item = _menu.Description?.Collections.NullAsEnumerable()
            .Where(i => !i.IsDeleted.NullAsFalse())
            .SelectMany(i => i.Items.NullAsEnumerable())
            .FirstOrDefault(i => i.PublicId == publicId && !i.IsDeleted.NullAsFalse());

        if (item is null)
            return null;

        return new FlatItem
        {
            Id = item.Id,
            PublicId = item.PublicId,
            Name = item.Name?.GetTranslation(Language, BackupLanguage),
            Description = item.Description?.GetTranslation(Language, BackupLanguage),
            DisplayOrder = item.DisplayOrder ?? 0,
            Price = item.Price ?? 0,
            Tax = _menu.MasterData?.Tax?.Taxes.NullAsEnumerable().FirstOrDefault(i => i.Id == item.TaxId)?.Percentage ?? 0,
            IsDisabled = item.IsDisabled.NullAsFalse()
        };
    }
}
