using DalleRio.Application.Localization;
using DalleRio.Application.Menu.Flat;

namespace DalleRio.Application.Menu.Engine;

/// <summary>
/// Reads one menu for one language, sales channel, sales area and product line, as flat items.
/// </summary>
public interface IMenuClientEngine
{
    SupportedLanguages Language { get; }

    SupportedLanguages BackupLanguage { get; }

    /// <summary>
    /// The item with this public id as a new flat item, or null when the menu has none.
    /// </summary>
    FlatItem? GetItemByPublicId(string publicId);
}
