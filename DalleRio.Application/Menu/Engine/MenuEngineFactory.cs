/*
 * Creates engines that read a menu in the requested language, falling back to the menu's default
 * language.
 */
using DalleRio.Application.Localization;

namespace DalleRio.Application.Menu.Engine;

[Binding(typeof(IMenuEngineFactory))]
public class MenuEngineFactory : IMenuEngineFactory
{
    public IMenuClientEngine Create(Menu menu, SupportedLanguages language, Guid salesChannelId, Guid salesAreaId,
        Guid productLineId) =>
        new MenuClientEngine(menu, language);
}
