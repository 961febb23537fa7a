// Stands in for Blazored.Modal (not served): the result a modal closes with.
namespace Blazored.Modal;

public class ModalResult
{
    private ModalResult(object data, bool cancelled)
    {
        Data = data;
        Cancelled = cancelled;
    }

    public object Data { get; }
    public bool Cancelled { get; }

    public static ModalResult Ok(object data) => new(data, false);

    public static ModalResult Cancel() => new(null, true);
}
