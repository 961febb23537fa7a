/*
 * Renders, by hand through RenderTreeBuilder, a drop-down menu of recent phone calls whose data
 * and actions live in LastPhoneCallsBase. While IsFetchingLastPhoneCalls is true, the activator is
 * a small spinner; otherwise it is an icon button that calls Open. The menu body has a header with
 * a localized title and a close icon wired to Close, then a scrollable row for each entry in
 * LastPhoneCalls, each calling CreateOrder with its own call. Below the rows is a load-more link
 * that calls LoadPhoneCalls(false). The rendered MudMenu is captured into Menu so that base-class
 * methods can work on it.
 */
using DalleRio.Web.Client.Pages.Order;
using DalleRio.Web.Client.Shared;
using DalleRio.Web.Domain.Models.Resources;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;

namespace DalleRio.Web.Client.Pages.PhoneCalls
{
    public class LastPhoneCalls : LastPhoneCallsBase
    {
        /// <summary>
        /// SVG path markup passed as the MudIcon Icon value for the activator button.
        /// </summary>
        private const string PhoneOutlinedIcon = "<path d=\"M0 0h24v24H0V0z\" fill=\"none\"/><path d=\"M19.23 15.26l-2.54-.29c-.61-.07-1.21.14-1.64.57l-1.84 1.84c-2.83-1.44-5.15-3.75-6.59-6.59l1.85-1.85c.43-.43.64-1.03.57-1.64l-.29-2.52c-.12-1.01-.97-1.77-1.99-1.77H5.03c-1.13 0-2.07.94-2 2.07.53 8.54 7.36 15.36 15.89 15.89 1.13.07 2.07-.87 2.07-2v-1.73c.01-1.01-.75-1.86-1.76-1.98z\"/>";

        /// <summary>
        /// SVG path markup shown in front of the number of calls whose IsHandled is true.
        /// </summary>
        private const string PhoneFilledIcon = "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M6.62 10.79c1.44 2.83 3.76 5.14 6.59 6.59l2.2-2.2c.27-.27.67-.36 1.02-.24 1.12.37 2.33.57 3.57.57.55 0 1 .45 1 1V20c0 .55-.45 1-1 1-9.39 0-17-7.61-17-17 0-.55.45-1 1-1h3.5c.55 0 1 .45 1 1 0 1.25.2 2.45.57 3.57.11.35.03.74-.25 1.02l-2.2 2.2z\"/>";

        /// <summary>
        /// Sequence numbers are fixed literals per call site. Blazor's diffing matches frames by
        /// them, so each site must keep its own unchanging number even inside loops.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudMenu>(0);
            builder.AddAttribute(1, "Class", "dallerio-account-popup");
            builder.AddAttribute(2, "AnchorOrigin", Origin.BottomRight);
            builder.AddAttribute(3, "TransformOrigin", Origin.BottomRight);
            // The activator is what stays visible while the menu is closed.
            builder.AddAttribute(4, "ActivatorContent", (RenderFragment)(activator =>
            {
                // Returning after the spinner means no button is rendered, so the menu cannot be
                // opened while a fetch is running.
                if (IsFetchingLastPhoneCalls)
                {
                    activator.OpenComponent<MudProgressCircular>(5);
                    activator.AddAttribute(6, "Class", "mx-5 my-3");
                    activator.AddAttribute(7, "Size", Size.Small);
                    activator.AddAttribute(8, "Indeterminate", true);
                    activator.CloseComponent();
                    return;
                }

                activator.OpenComponent<MudButton>(9);
                // Creating the callback with this as receiver makes the component re-render after
                // Open completes.
                activator.AddAttribute(10, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, Open));
                activator.AddAttribute(11, "ChildContent", (RenderFragment)(button =>
                {
                    button.OpenComponent<MudIcon>(12);
                    button.AddAttribute(13, "Icon", PhoneOutlinedIcon);
                    // The dark-mode flag is read at render time, so a theme change shows up on
                    // this component's next render.
                    button.AddAttribute(14, "Color", MainLayoutBase.UseDarkMode ? Color.Default : Color.Dark);
                    button.AddAttribute(15, "Size", Size.Large);
                    button.CloseComponent();
                }));
                activator.CloseComponent();
            }));
            builder.AddAttribute(16, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenComponent<MudCard>(17);
                content.AddAttribute(18, "Elevation", 0);
                content.AddAttribute(19, "ChildContent", (RenderFragment)(card =>
                {
                    card.OpenComponent<MudCardHeader>(20);
                    card.AddAttribute(21, "Class", "dallerio-account-popup-header mt-n2 pr-0 flex-row flex-grow-1 align-content-center");
                    card.AddAttribute(22, "Style", "height:40px;");
                    card.AddAttribute(23, "ChildContent", (RenderFragment)(header =>
                    {
                        header.OpenComponent<MudText>(24);
                        header.AddAttribute(25, "Class", "flex-grow-1");
                        header.AddAttribute(26, "ChildContent", (RenderFragment)(text =>
                            text.AddContent(27, L["DalleRio.Web.Client.Pages.PhoneCalls.LastPhoneCalls.Header"])));
                        header.CloseComponent();
                        header.AddMarkupContent(28, "\n                ");
                        header.OpenComponent<MudText>(29);
                        header.AddAttribute(30, "Typo", Typo.h5);
                        header.AddAttribute(31, "Class", "mud-icon-size-medium mud-button-root mud-icon-button mud-icon-button-color-error mud-ripple mud-ripple-icon fa-solid fa-times-circle");
                        header.AddAttribute(32, "Style", "background:radial-gradient(at center, white 30%, transparent 30%);");
                        // Lowercase onclick is bound as an element event on the close icon, not as
                        // a MudText parameter.
                        header.AddAttribute(33, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, Close));
                        header.CloseComponent();
                    }));
                    card.CloseComponent();
                }));
                content.CloseComponent();
                content.AddMarkupContent(34, "\n\n        ");
                content.OpenComponent<MudStack>(35);
                content.AddAttribute(36, "Spacing", 0);
                content.AddAttribute(37, "Class", "");
                // The fixed width and 170px maximum height with vertical scrolling keep a long
                // call list from growing the menu.
                content.AddAttribute(38, "Style", "width:320px;max-height:170px;overflow-y:scroll;");
                content.AddAttribute(39, "ChildContent", (RenderFragment)(list =>
                {
                    // In C#, the foreach variable is fresh for each iteration. Each row's lambdas
                    // therefore capture their own phoneCall: clicking the second row passes the
                    // second call to CreateOrder.
                    foreach (PhoneCall phoneCall in this.LastPhoneCalls)
                    {
                        list.OpenComponent<MudText>(40);
                        list.AddAttribute(41, "Class", "mud-button-root mud-button mud-button-text mud-button-text-default mud-button-text-size-medium mud-ripple pa-0 flex-shrink-0");
                        list.AddAttribute(42, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, (MouseEventArgs _) => CreateOrder(phoneCall)));
                        list.AddAttribute(43, "ChildContent", (RenderFragment)(item =>
                        {
                            item.OpenComponent<MudPaper>(44);
                            item.AddAttribute(45, "Class", "d-flex flex-grow-1 mx-2 my-1");
                            item.AddAttribute(46, "Elevation", 0);
                            item.AddAttribute(47, "Outlined", true);
                            item.AddAttribute(48, "ChildContent", (RenderFragment)(paper =>
                            {
                                // Handled calls get the filled icon before the number. Unhandled
                                // calls get an ml-7 left margin instead, so their numbers line up
                                // with the numbers that follow an icon.
                                if (phoneCall.IsHandled)
                                {
                                    paper.OpenComponent<MudIcon>(49);
                                    paper.AddAttribute(50, "Icon", PhoneFilledIcon);
                                    paper.CloseComponent();
                                    paper.AddMarkupContent(51, "\n                            ");
                                    paper.OpenComponent<MudText>(52);
                                    paper.AddAttribute(53, "Class", "ml-1");
                                    paper.AddAttribute(54, "Style", "font-weight:bold");
                                    paper.AddAttribute(55, "ChildContent", (RenderFragment)(text =>
                                        text.AddContent(56, phoneCall.PhoneNumber)));
                                    paper.CloseComponent();
                                }
                                else
                                {
                                    paper.OpenComponent<MudText>(57);
                                    paper.AddAttribute(58, "Class", "ml-7");
                                    paper.AddAttribute(59, "Style", "font-weight:bold");
                                    paper.AddAttribute(60, "ChildContent", (RenderFragment)(text =>
                                        text.AddContent(61, phoneCall.PhoneNumber)));
                                    paper.CloseComponent();
                                }

                                paper.OpenComponent<MudText>(62);
                                paper.AddAttribute(63, "Align", Align.Right);
                                paper.AddAttribute(64, "Class", "flex-grow-1 mr-2");
                                paper.AddAttribute(65, "ChildContent", (RenderFragment)(text =>
                                    text.AddContent(66, CultureInfoExtensions.ShortTime(phoneCall.CreatedAt, StoreCultureInfo, StoreTimeZone))));
                                paper.CloseComponent();
                            }));
                            item.CloseComponent();
                        }));
                        list.CloseComponent();
                    }
                }));
                content.CloseComponent();
                content.AddMarkupContent(67, "\n        ");
                content.OpenComponent<MudText>(68);
                content.AddAttribute(69, "Class", "mud-button-root mud-button mud-button-text mud-button-text-info mud-button-text-size-medium mud-ripple");
                // The load-more link calls LoadPhoneCalls with false. The rows above are rebuilt
                // from LastPhoneCalls on the following render.
                content.AddAttribute(70, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, (MouseEventArgs _) => LoadPhoneCalls(false)));
                content.AddAttribute(71, "ChildContent", (RenderFragment)(text =>
                    text.AddContent(72, L["DalleRio.Web.Client.Pages.PhoneCalls.LastPhoneCalls.LoadMore"])));
                content.CloseComponent();
            }));
            // The captured reference is only assigned once the menu has rendered, so Menu is unset
            // before that.
            builder.AddComponentReferenceCapture(73, menu => Menu = (MudMenu)menu);
            builder.CloseComponent();
        }
    }
}
