/*
 * Runs a button action behind a confirmation popover driven from script. OnInitializedAsync builds
 * the button id, content id and reference key from one GUID. It registers a DotNetObjectReference
 * under that key, then sets up the popover. The script calls Yes or No through JSInvokable. Yes
 * disables the button and shows loading while OnClick runs, then resets the flags and closes the
 * popover in finally. No and Dispose only close the popover.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace DalleRio.Application.Client.Components.Buttons;

public class ConfirmButtonBase: ComponentBase, IDisposable
{
    [Inject] private IJSRuntime JsRuntime { get; set; } = null!;

    public string ButtonId { get; private set; } = null!;
    public string ContentId { get; private set; } = null!;
    public string DotNetReferenceKey { get; private set; } = null!;
    
    [Parameter]
    public EventCallback OnClick { get; set; }
    [Parameter]
    public string Class { get; set; } = null!;
    /// <summary>
    /// This is not a parameter; only Yes sets and clears it.
    /// </summary>
    public bool IsDisabled { get; set; }
    [Parameter]
    public bool IsLoading { get; set; }
    [Parameter] 
    public bool IsFormSubmitButton { get; set;  }
    [Parameter]
    public bool CanClick { get; set;  } = true;
    [Parameter]
    public string Title { get; set;  } = "Confirm add";
    [Parameter]
    public string CancelButtonCaption { get; set;  } = "Continue editing";
    [Parameter]
    public string ConfirmButtonCaption { get; set;  } = "Confirm add";
    [Parameter]
    public string ConfirmMessage { get; set;  } = null!;
    [Parameter]
    public RenderFragment ChildContent { get; set;  } = null!;

    protected override async Task OnInitializedAsync()
    {
        // A single GUID ties the three ids together and keeps two instances on one page from
        // sharing ids.
        Guid identifier = Guid.NewGuid();
        ButtonId = $"popoverButton_{identifier}";
        ContentId = $"popoverContent_{identifier}";
        DotNetReferenceKey = $"{GetType().FullName}_{identifier}";
        var objectRef = DotNetObjectReference.Create(this);
        await JsRuntime.InvokeVoidAsync("addDotnetReference", DotNetReferenceKey, objectRef);
        await JsRuntime.InvokeVoidAsync("popover", ButtonId, ContentId, true);
    }
    
    public async void Popover()
    {
        await JsRuntime.InvokeVoidAsync("popover", ButtonId, ContentId, false);
    }
    
    [JSInvokable]
    public async Task Yes()
    {
        try
        {
            if (OnClick.HasDelegate)
            {
                // The flags are set before the render so the markup is disabled while OnClick
                // runs.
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
            // Runs after OnClick completes or throws, so the popover is closed either way.
            await JsRuntime.InvokeVoidAsync("popoverClose", ButtonId);
        }
    }

    [JSInvokable]
    public async Task No()
    {
        await JsRuntime.InvokeVoidAsync("popoverClose", ButtonId);
    }
    
    public void Dispose()
    {
        // The task from No is not awaited, so Dispose returns before the close call finishes.
        No();
    }
}
