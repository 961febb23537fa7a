/*
 * Holds the parameters and click logic for a styled button component. HandleOnClick drops any
 * click that arrives while IsLoading is set. Otherwise it sets the flag, re-renders, and awaits
 * OnClick. The finally block clears the flag and re-renders even when there is no delegate or the
 * callback throws. RenderedClass joins the color, size and caller classes into one class string.
 */
using DalleRio.Application.Client.Components.Buttons.Enums;
using DalleRio.Application.Client.Extensions;
using Microsoft.AspNetCore.Components;

namespace DalleRio.Application.Client.Components.Buttons;

public class ButtonBase : AsyncComponentBase
{
    [Parameter(CaptureUnmatchedValues = true)] 
    public IDictionary<string, object> AdditionalAttributes { get; set; } = null!;

    [Parameter]
    public string? Class { get; set;  }
    [Parameter]
    public ButtonSizes Size { get; set;  }
    [Parameter]
    public ButtonColors Color { get; set;  }
    [Parameter]
    public ButtonIcons Icon { get; set;  }
    [Parameter]
    public ButtonTypes Type { get; set;  }
    [Parameter]
    // ReSharper disable once UnusedAutoPropertyAccessor.Global
    public bool StopPropagation { get; set;  } = true;
    [Parameter]
    public bool Disabled { get; set;  }
    [Parameter]
    public bool ShowLoadingIcon { get; set;  }
    [Parameter]
    public RenderFragment ChildContent { get; set;  } = null!;

    [Parameter]
    public EventCallback OnClick { get; set;  }
    
    protected bool IsLoading { get; set; }

    protected async Task HandleOnClick()
    {
        // A second click while OnClick is still awaited returns here, so the callback never runs
        // twice at once.
        if (IsLoading) return;

        try
        {
            if (OnClick.HasDelegate)
            {
                IsLoading = true;
                // Re-rendering before awaiting the callback lets the markup show the loading state
                // during the call.
                await StateHasChangedAsync();
                await OnClick.InvokeAsync();
            }
        }
        finally
        {
            IsLoading = false;
            await StateHasChangedAsync();
        }
    }

    /// <summary>
    /// Replace turns each pair of spaces into one, so an empty Size string or null Class does not
    /// leave doubled gaps. Trim drops the trailing space that a null Class leaves.
    /// </summary>
    protected string RenderedClass => $"btn btn-{Color.GetStringValue()} {Size.GetStringValue()} {Class}".Replace("  ", " ").Trim();
}
