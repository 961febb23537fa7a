// Stands in for MudBlazor 6's Close and Clear of a picker, which MudBlazor 7 (the version served) makes CloseAsync and ClearAsync.
namespace MudBlazor;

public static class MudPickerExtensions
{
    public static void Close<T>(this MudPicker<T> picker, bool submit = true) => _ = picker.CloseAsync(submit);

    public static void Clear<T>(this MudPicker<T> picker, bool close = true) => _ = picker.ClearAsync(close);
}
