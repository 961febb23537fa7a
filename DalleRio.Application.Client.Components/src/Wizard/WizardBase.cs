/*
 * Holds a multi-page wizard's state: the page list, which each WizardPageBase fills as it
 * initializes, and the current index. The previous and next handlers move one step, raise the
 * matching callback with the new index, and re-render. Going back from the first page raises
 * OnCancel. Going forward from a valid last page raises OnSubmit.
 */
using Microsoft.AspNetCore.Components;

namespace DalleRio.Application.Client.Components.Wizard;

public class WizardBase : ComponentBase
{
    [Parameter] 
    public RenderFragment ChildContent { get; set; }
    
    [Parameter]
    public bool SubmitEnabled { get; set; } = true;
    
    [Parameter]
    public string SubmitButtonText { get; set; }
    
    [Parameter]
    public EventCallback<int> OnPreviousPage { get; set; }
    
    [Parameter]
    public EventCallback<int> OnNextPage { get; set; }
    
    [Parameter]
    public EventCallback OnSubmit { get; set; }
    
    [Parameter]
    public EventCallback OnCancel { get; set; }
    
    [Parameter]
    public int Md { get; set; } = 4;
    
    internal int CurrentPageIndex { get; set; }
    
    internal List<dynamic> Pages { get; set; } = new();
    

    /// <summary>
    /// Pages register after the wizard's first render, so that render has no navigation links; this
    /// extra render shows them.
    /// </summary>
    protected override void OnAfterRender(bool firstRender)
    {
        if (firstRender)
        {
            StateHasChanged();
        }
    }
    
    public async Task HandleNavButtonClick(int index)
    {
        // From the first page, any other link only advances one step: clicking link 3 on page 0
        // lands on page 1. From page 1, link 0 goes back. Every other click is ignored.
        if (CurrentPageIndex == 0 && SubmitEnabled && index != 0)
        {
            await HandleNextPage();
        }
        else if (CurrentPageIndex == 1 && index == 0)
        {
            await HandlePreviousPage();
        }
    }

    public async Task HandlePreviousPage()
    {
        if (CurrentPageIndex > 0)
        {
            CurrentPageIndex--;

            if (OnPreviousPage.HasDelegate)
            {
                await OnPreviousPage.InvokeAsync(CurrentPageIndex);
            }

            StateHasChanged();
        }
        else
        {
            if (OnCancel.HasDelegate)
            {
                await OnCancel.InvokeAsync();
            }
        }
    }

    public async Task HandleNextPage()
    {
        // IsValid runs the page's EditContext validation and shows its messages, so an invalid
        // page blocks both advancing and submitting. At least one page must be registered for this
        // index lookup.
        if (Pages[CurrentPageIndex].IsValid)
        {
            if (CurrentPageIndex < (Pages.Count - 1))
            {
                CurrentPageIndex++;

                if (OnNextPage.HasDelegate)
                {
                    await OnNextPage.InvokeAsync(CurrentPageIndex);
                }

                StateHasChanged();
            }
            else
            {
                if (OnSubmit.HasDelegate)
                {
                    await OnSubmit.InvokeAsync();
                }
            }
        }
    }
}
