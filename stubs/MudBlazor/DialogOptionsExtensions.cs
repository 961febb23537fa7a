// Stands in for MudBlazor 6's DialogOptions.DisableBackdropClick, which MudBlazor 7 (the version served) names BackdropClick.
namespace MudBlazor;

public static class DialogOptionsExtensions
{
    extension(DialogOptions options)
    {
        public bool DisableBackdropClick
        {
            get => options.BackdropClick == false;
            set => options.BackdropClick = !value;
        }
    }
}
