// Stands in for MudBlazor 6's Reset of an input, which MudBlazor 7 (the version served) makes ResetAsync.
namespace MudBlazor;

public static class MudFormComponentExtensions
{
    public static void Reset<T, U>(this MudFormComponent<T, U> formComponent) => _ = formComponent.ResetAsync();
}
