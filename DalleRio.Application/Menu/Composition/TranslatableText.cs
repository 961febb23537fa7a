using DalleRio.Application.Localization;

namespace DalleRio.Application.Menu.Composition;

/// <summary>
/// A text of the menu in each language it was written in.
/// </summary>
public class TranslatableText : Dictionary<SupportedLanguages, string>
{
    /// <summary>
    /// The text in the language asked for, else in the backup language, else in any language it has; null when it has none.
    /// </summary>
    public string GetTranslation(SupportedLanguages? language, SupportedLanguages? backupLanguage = null)
    {
        foreach (var candidate in new[] { language, backupLanguage })
        {
            if (candidate is not null && TryGetValue(candidate.Value, out var text) && text.IsNotNullOrEmpty())
                return text;
        }

        return Values.FirstOrDefault(i => i.IsNotNullOrEmpty());
    }
}
