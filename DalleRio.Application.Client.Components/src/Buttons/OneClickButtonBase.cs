/*
 * Holds the parameters for a MudBlazor-based button with tooltip and loading options. It also
 * provides a click handler that blocks the button while its action runs. HandleOnClick sets
 * IsDisabled and IsLoading, re-renders, and awaits OnClick. Its finally block clears both flags
 * and re-renders again, whether the callback succeeds, throws, or is absent.
 */
using DalleRio.Application.Client.Components.Mud;
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace DalleRio.Application.Client.Components.Buttons;

public class OneClickButtonBase : Mud.MudComponentBase
{
    [Parameter]
    public EventCallback OnClick { get; set; }
    [Parameter]
    public ButtonType ButtonType { get; set; }
    [Parameter]
    public Variant Variant { get; set; } = Variant.Filled;
    [Parameter]
    public Color Color { get; set; }
    [Parameter]
    public Size Size { get; set; } = Size.Medium;
    [Parameter]
    public Color TooltipColor { get; set; }
    [Parameter]
    public Placement TooltipPlacement { get; set; } = Placement.Right;
    [Parameter]
    public string StartIcon { get; set; } = null!;
    [Parameter]
    public string TextClass { get; set; } = "ms-2";
    [Parameter]
    public string Class { get; set; } = null!;
    [Parameter]
    public string Style { get; set; } = null!;
    [Parameter]
    public string TooltipText { get; set; } = null!;
    [Parameter]
    public string LoadingMessage { get; set; } = "Processing";
    [Parameter]
    public bool CanClick { get; set;  } = true;
    [Parameter]
    public bool HasTooltip { get; set;  }= true;

    /// <summary>
    /// This is not a parameter; only HandleOnClick changes it.
    /// </summary>
    public bool IsDisabled { get; set; }
    /// <summary>
    /// IsLoading is a parameter, but HandleOnClick overwrites it: the finally block sets it to
    /// false even when the parent passed true.
    /// </summary>
    [Parameter]
    public bool IsLoading { get; set; }
    [Parameter]
    public RenderFragment ChildContent { get; set;  } = null!;
    
    public async Task HandleOnClick()
    {
        try
        {
            // Without a delegate nothing runs, but the finally block still resets the flags and
            // re-renders.
            if (OnClick.HasDelegate)
            {
                IsDisabled = true;
                IsLoading = true;
                StateHasChanged();
                await OnClick.InvokeAsync();
            }
        }
        finally
        {
            IsDisabled = false;
            IsLoading = false;
            StateHasChanged();
        }

    }

    /// <summary>
    /// Public wrapper so other code can trigger the same click logic.
    /// </summary>
    public async Task InvokeOnClick()
    {
        await HandleOnClick();
    }
}
