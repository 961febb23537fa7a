using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace DalleRio;

public static class DialogServiceExtensions
{
    /// <summary>
    /// Starts a dialog of TComponent whose options and parameters are named by expressions.
    /// </summary>
    public static DialogBuilder<TComponent> ForComponent<TComponent>(this IDialogService dialogService) where TComponent : IComponent
        => new(dialogService);
}
