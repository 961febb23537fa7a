/*
 * Renders its ChildContent as its whole output and adds no markup of its own around it.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace DalleRio.Web.Client.Pages.License;

public class LicenseValidator : LicenseValidatorBase
{
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.AddContent(0, ChildContent);
    }
}
