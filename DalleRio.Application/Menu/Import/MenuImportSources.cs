/*
 * Lists the sources a menu import can come from; it has a single member.
 */
namespace DalleRio.Application.Menu.Import;

public enum MenuImportSources
{
    ApicbaseMenuIntegration
}
