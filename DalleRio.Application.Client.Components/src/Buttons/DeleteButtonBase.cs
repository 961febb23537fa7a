/*
 * Implements a delete button that runs its action after a script popover confirms it.
 * OnInitializedAsync registers this instance under its reference key and starts the popover setup.
 * Yes closes the popover by ButtonId and then runs HandleOnClick. HandleOnClick disables the
 * button and shows loading while OnClick runs, then resets both flags and re-renders in finally.
 * No only closes the popover.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace DalleRio.Application.Client.Components.Buttons;

/// <summary>
/// Confirmation delete button; its button id carries the instance's reference key, so the
/// popover it closes is its own.
/// </summary>
public class DeleteButtonBase : ComponentBase
{
    /// <summary>
    /// Example value: "DeleteButtonBase-" followed by a new GUID, fixed for the life of the
    /// instance.
    /// </summary>
    private readonly string _dotNetReferenceKey = $"{nameof(DeleteButtonBase)}-{Guid.NewGuid()}";
    [Inject] private IJSRuntime JsRuntime { get; set; } = null!;
    [Parameter]
    public EventCallback OnClick { get; set; }
    [Parameter]
    public string Class { get; set; } = null!;
    /// <summary>
    /// This is not a parameter; only HandleOnClick changes it.
    /// </summary>
    public bool IsDisabled { get; set; }
    [Parameter]
    public bool IsLoading { get; set; }
    [Parameter] 
    public bool IsFormSubmitButton { get; set;  }
    [Parameter]
    public bool CanClick { get; set;  } = true;
    [Parameter]
    public string ConfirmMessage { get; set;  } = null!;
    [Parameter]
    public RenderFragment ChildContent { get; set;  } = null!;
    [Parameter]
    public RenderFragment ButtonContent { get; set;  } = null!;
    /// <summary>
    /// The field is assigned a unique value per instance.
    /// </summary>
    public string DotNetReferenceKey => _dotNetReferenceKey ?? GetType().FullName!;
    /// <summary>
    /// For the key above this gives "popoverButton_DeleteButtonBase-&lt;guid&gt;", which is the id
    /// Yes and No pass to popoverClose.
    /// </summary>
    protected string ButtonId => $"popoverButton_{DotNetReferenceKey}";
    
    public async Task HandleOnClick()
    {
        try
        {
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
            // Reached even without a delegate or when OnClick throws, so the button never stays
            // disabled.
            IsDisabled = false;
            IsLoading = false;
            StateHasChanged();
        }
    }
    
    protected override async Task OnInitializedAsync()
    {
        var objectRef = DotNetObjectReference.Create(this);
        await JsRuntime.InvokeVoidAsync("addDotnetReference", DotNetReferenceKey, objectRef);
        // Popover is async void, so initialization continues without waiting for the popover
        // setup.
        Popover("popoverButton", "popoverContent");
    }

    /// <summary>
    /// Public entry point that other code can call to run the same guarded click logic.
    /// </summary>
    public async Task InvokeOnClick()
    {
        await HandleOnClick();
    }
    
    public async void Popover(string elementId, string contentElementId)
    {
        await JsRuntime.InvokeVoidAsync("popover", elementId, contentElementId);
    }
    
    [JSInvokable]
    public async Task Yes()
    {
        // The popover is closed first, so it disappears before the delete action starts.
        await JsRuntime.InvokeVoidAsync("popoverClose", ButtonId);
        await HandleOnClick();
    }

    [JSInvokable]
    public async Task No()
    {
        await JsRuntime.InvokeVoidAsync("popoverClose", ButtonId);
    }
}
