/*
 * Creates the engine that reads one menu for a given language and selling context.
 */
using DalleRio.Application.Localization;

namespace DalleRio.Application.Menu.Engine;

public interface IMenuEngineFactory
{
    IMenuClientEngine Create(Menu menu, SupportedLanguages language, Guid salesChannelId, Guid salesAreaId, Guid productLineId);
}
