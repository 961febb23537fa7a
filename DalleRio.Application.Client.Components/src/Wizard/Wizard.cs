/*
 * Renders the wizard's layout and cascades the wizard itself so nested pages can find it and
 * register with it. A narrow left column lists one navigation link per registered page and
 * highlights the current one. The right column, sized by Md, holds the page content followed by
 * Previous and Next/Submit buttons. Link clicks go through HandleNavButtonClick and the buttons
 * through HandlePreviousPage and HandleNextPage, all in WizardBase. Those handlers change
 * CurrentPageIndex and re-render.
 */
using DalleRio.Application.Client.Components.Buttons;
using DalleRio.Application.Client.Components.Mud.Flex;
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace DalleRio.Application.Client.Components.Wizard;

public class Wizard : WizardBase
{
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        // Pages receive this instance through their WizardBase cascading parameter, which works
        // because Wizard derives from WizardBase.
        __builder.OpenComponent<CascadingValue<Wizard>>(0);
        __builder.AddAttribute(1, "Value", this);
        __builder.AddAttribute(2, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) =>
        {
            __builder2.OpenComponent<MudGrid>(3);
            __builder2.AddAttribute(4, "Class", "pa-3");
            __builder2.AddAttribute(5, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) =>
            {
                __builder3.OpenComponent<MudItem>(6);
                // The left column takes one of the grid's twelve units; the right column's width
                // comes from Md, which defaults to 4.
                __builder3.AddAttribute(7, "md", 1);
                __builder3.AddAttribute(8, "Class", "border-r-2 mud-border-secondary");
                __builder3.AddAttribute(9, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                {
                    __builder4.OpenComponent<MudNavMenu>(10);
                    __builder4.AddAttribute(11, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) =>
                    {
                        // Pages fills up while the pages initialize, so on the wizard's first
                        // render this loop has nothing to show; the follow-up render from
                        // OnAfterRender adds the links. Pairing each page with its index lets
                        // every link compare itself against CurrentPageIndex.
                        foreach (var page in Pages.Select((item, index) => new
                                 {
                                     item,
                                     index
                                 }))
                        {
                            __builder5.OpenComponent<MudNavLink>(12);
                            // Only the current page's link gets the primary colour and the hover
                            // background; every other link gets an empty style.
                            __builder5.AddAttribute(13, "Style", CurrentPageIndex == page.index ? "color: var(--mud-palette-primary);background-color: var(--mud-palette-action-default-hover)" : "");
                            __builder5.AddAttribute(14, "Match", CurrentPageIndex == page.index ? Microsoft.AspNetCore.Components.Routing.NavLinkMatch.Prefix : Microsoft.AspNetCore.Components.Routing.NavLinkMatch.All);
                            __builder5.AddAttribute(15, "DisableRipple", true);
                            // Each iteration captures its own page, so each link passes its own
                            // index to HandleNavButtonClick.
                            __builder5.AddAttribute(16, "OnClick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, async () => await HandleNavButtonClick(page.index)));
                            __builder5.AddAttribute(17, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
                            {
                                // Pages holds dynamic items, so Name is looked up at runtime on
                                // the page component.
                                __builder6.AddContent(18, page.item.Name);
                            }
                            ));
                            __builder5.CloseComponent();
                        }
                    }));
                    __builder4.CloseComponent();
                }));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(19, "\n        ");
                __builder3.OpenComponent<MudItem>(20);
                __builder3.AddAttribute(21, "md", Md);
                __builder3.AddAttribute(22, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                {
                    // All pages render here at once; each page hides itself unless it is the
                    // current one.
                    __builder4.AddContent(23, ChildContent);
                    __builder4.AddMarkupContent(24, "\n            ");
                    __builder4.OpenComponent<MudFlex>(25);
                    __builder4.AddAttribute(26, "Row", true);
                    __builder4.AddAttribute(27, "Justify", global::MudBlazor.Justify.SpaceBetween);
                    __builder4.AddAttribute(28, "Class", "mt-6");
                    __builder4.AddAttribute(29, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) =>
                    {
                        __builder5.OpenComponent<OneClickButton>(30);
                        __builder5.AddAttribute(31, "ButtonType", global::MudBlazor.ButtonType.Button);
                        __builder5.AddAttribute(32, "Color", global::MudBlazor.Color.Secondary);
                        // On the first page, Previous raises OnCancel instead of moving back.
                        __builder5.AddAttribute(33, "OnClick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, HandlePreviousPage));
                        __builder5.AddAttribute(34, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
                        {
                            __builder6.AddMarkupContent(35, "\n                    Previous\n                ");
                        }
                        ));
                        __builder5.CloseComponent();
                        __builder5.AddMarkupContent(36, "\n                ");
                        __builder5.OpenComponent<MudSpacer>(37);
                        __builder5.CloseComponent();
                        __builder5.AddMarkupContent(38, "\n                ");
                        __builder5.OpenComponent<OneClickButton>(39);
                        __builder5.AddAttribute(40, "ButtonType", global::MudBlazor.ButtonType.Submit);
                        __builder5.AddAttribute(41, "Color", global::MudBlazor.Color.Success);
                        // HandleNextPage advances only when the current page validates, and
                        // CanClick follows the SubmitEnabled parameter.
                        __builder5.AddAttribute(42, "OnClick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, HandleNextPage));
                        __builder5.AddAttribute(43, "CanClick", SubmitEnabled);
                        __builder5.AddAttribute(44, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
                        {
                            // Shows "Next" until the last page. With three pages, indices 0 and 1
                            // show Next and index 2 shows SubmitButtonText. With no pages, 0 < -1
                            // is false, so SubmitButtonText appears.
                            __builder6.AddContent(45, CurrentPageIndex < (Pages.Count - 1) ? "Next" : SubmitButtonText);
                        }
                        ));
                        __builder5.CloseComponent();
                    }));
                    __builder4.CloseComponent();
                }));
                __builder3.CloseComponent();
            }));
            __builder2.CloseComponent();
        }
        ));
        __builder.CloseComponent();
    }
}
