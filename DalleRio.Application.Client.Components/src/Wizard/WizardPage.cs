/*
 * Renders one wizard page as an EditForm bound to the page's EditContext and passes Item to the
 * page's template. Pages that are not current are hidden with display:none rather than removed, so
 * their values and validation state survive switching pages.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;

namespace DalleRio.Application.Client.Components.Wizard;

public class WizardPage<TItem> : WizardPageBase<TItem>
{
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        __builder.OpenComponent<EditForm>(0);
        __builder.AddAttribute(1, "EditContext", (object)this.editContext);
        __builder.AddAttribute(2, "style", Parent.Pages[Parent.CurrentPageIndex] == this ? "" : "display:none");
        __builder.AddAttribute(3, "ChildContent", (RenderFragment<EditContext>)((context) => (__builder2) =>
        {
            __builder2.AddContent(4, this.ChildContent.Invoke(Item));
        }
        ));
        __builder.CloseComponent();
    }
}
