// Stands in for MudBlazor 6's MudMenu.CloseMenu, which MudBlazor 7 (the version served) makes CloseMenuAsync.
namespace MudBlazor;

public static class MudMenuExtensions
{
    public static void CloseMenu(this MudMenu menu) => _ = menu.CloseMenuAsync();
}
