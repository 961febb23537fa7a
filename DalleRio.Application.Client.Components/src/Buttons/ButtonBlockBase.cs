/*
 * Declares the parameters ButtonBlock renders: content fragments and three overridable CSS class
 * strings with default values.
 */
using Microsoft.AspNetCore.Components;

namespace DalleRio.Application.Client.Components.Buttons;

public class ButtonBlockBase : AsyncComponentBase
{
    [Parameter]
    public RenderFragment ChildContent { get; set;  } = null!;

    [Parameter]
    public string GroupCss { get; set; } = "btn-group";
    [Parameter]
    public string DropdownButtonCss { get; set; } = "btn btn-outline-dark dropdown-toggle dropdown-toggle-split";
    [Parameter]
    public string DropdownFormCss { get; set; } = "p-2";
    
    [Parameter]
    public RenderFragment Buttons { get; set; } = null!;
    /// <summary>
    /// When left null, ButtonBlock renders no toggle and no menu.
    /// </summary>
    [Parameter]
    public RenderFragment DropdownContent { get; set; } = null!;
}
