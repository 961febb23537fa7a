/*
 * Renders a dropdown menu listing each store website with its status, plus buttons to open, close,
 * temporarily close, or toggle delivery and take-out for that store. All data and actions come
 * from members inherited from WebSitesSettingBase. The view reads WebSites, IsMenuDisabled and the
 * localizer L, and sends each click to an async method keyed by the row's StoreId. The activator
 * icon shows whether any site is closed. After rendering, the MudMenu instance is stored in Menu.
 */
using WebSiteStatus = DalleRio.Web.Domain.Models.Resources.WebSiteStatus;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using DalleRio.Web.Components.Store.Setting.WebSite.Models;

namespace DalleRio.Web.Components.Store.Setting.WebSite
{
    /// <summary>
    /// Adds only the markup; state, localization and every handler it calls belong to
    /// WebSitesSettingBase.
    /// </summary>
    public class WebSitesSetting : WebSitesSettingBase
    {
        /// <summary>
        /// Each integer passed to the builder is a fixed sequence number that Blazor's diffing uses
        /// to match frames between renders, so they must stay constant and unique within this
        /// method even when branches or loop bodies repeat them.
        /// </summary>
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // The whole view is one MudMenu: the activator button is its trigger and the store
            // list is its popup body.
            __builder.OpenComponent<MudBlazor.MudMenu>(0);
            __builder.AddAttribute(1, "Class", "dallerio-account-popup");
            // Together with TransformOrigin TopLeft, this puts the popup's top-left corner at the
            // activator's bottom-right corner.
            __builder.AddAttribute(2, "AnchorOrigin", MudBlazor.Origin.BottomRight);
            __builder.AddAttribute(3, "TransformOrigin", MudBlazor.Origin.TopLeft);
            // Disabling the menu also stops the activator from opening the popup.
            __builder.AddAttribute(4, "Disabled", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(IsMenuDisabled));
            __builder.AddAttribute(5, "ActivatorContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                // A null WebSites falls to the else branch, giving the green icon. With a list
                // holding, for example, three sites of which one has Status Close, the count is 1,
                // so the red fading icon is shown instead.
                if (WebSites != null && WebSites.Count(x => x.Status == WebSiteStatus.Close) > 0)
                {
                __builder2.OpenComponent<MudBlazor.MudIconButton>(6);
                __builder2.AddAttribute(7, "Color", MudBlazor.Color.Error);
                __builder2.AddAttribute(8, "Icon", "fa-solid fa-display fa-beat-fade");
                // Both branches open the menu the same way; only the icon's colour and animation
                // differ.
                __builder2.AddAttribute(9, "OnClick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, async () =>
                {
                await OpenMenu();
                }));
                __builder2.CloseComponent();
                }
                else
                {
                __builder2.OpenComponent<MudBlazor.MudIconButton>(10);
                __builder2.AddAttribute(11, "Color", MudBlazor.Color.Success);
                __builder2.AddAttribute(12, "Icon", "fa-solid fa-display");
                __builder2.AddAttribute(13, "OnClick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, async () =>
                {
                await OpenMenu();
                }));
                __builder2.CloseComponent();
                }
            }));
            // The popup body is a div holding a flat card: a header row with the title and a
            // dismiss button, then a scrollable list of stores.
            __builder.AddAttribute(14, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                __builder2.OpenComponent<MudBlazor.MudElement>(15);
                __builder2.AddAttribute(16, "HtmlTag", "div");
                __builder2.AddAttribute(17, "Class", "dallerio-account-popup-main-content");
                __builder2.AddAttribute(18, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                __builder3.OpenComponent<MudBlazor.MudCard>(19);
                // Elevation 0 renders the card with no shadow inside the menu popup.
                __builder3.AddAttribute(20, "Elevation", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(0));
                __builder3.AddAttribute(21, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                __builder4.OpenComponent<MudBlazor.MudCardHeader>(22);
                __builder4.AddAttribute(23, "Class", "dallerio-account-popup-header");
                __builder4.AddAttribute(24, "CardHeaderContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                __builder5.OpenComponent<MudBlazor.MudStack>(25);
                // SpaceBetween in a row pushes the title to the left edge and the dismiss button
                // to the right.
                __builder5.AddAttribute(26, "Justify", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<MudBlazor.Justify>>(new Nullable<MudBlazor.Justify>(MudBlazor.Justify.SpaceBetween)));
                __builder5.AddAttribute(27, "Row", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                __builder5.AddAttribute(28, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                __builder6.OpenComponent<MudBlazor.MudText>(29);
                __builder6.AddAttribute(30, "Typo", MudBlazor.Typo.h6);
                __builder6.AddAttribute(31, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                // The title text is looked up by key through the localizer L, so it follows the
                // current culture.
                __builder7.AddContent(32, L["DalleRio.Web.Components.Store.Setting.WebSite.Title"]);
                }
                ));
                __builder6.CloseComponent();
                // Whitespace markup between elements keeps the spacing that inline layout shows
                // between the title and the button.
                __builder6.AddMarkupContent(33, "\n                            ");
                __builder6.OpenComponent<MudBlazor.MudIconButton>(34);
                // The icon is passed as raw SVG path markup, which MudBlazor renders directly, not
                // as a font class like the activator's icons.
                __builder6.AddAttribute(35, "Icon", "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M19 6.41L17.59 5 12 10.59 6.41 5 5" +
                    " 6.41 10.59 12 5 17.59 6.41 19 12 13.41 17.59 19 19 17.59 13.41 12z\"/>");
                // The dismiss button closes the menu through the inherited CloseMenu.
                __builder6.AddAttribute(36, "OnClick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, async () =>
                {
                await CloseMenu();
                }));
                __builder6.AddAttribute(37, "Variant", MudBlazor.Variant.Outlined);
                __builder6.AddAttribute(38, "Color", MudBlazor.Color.Error);
                __builder6.AddAttribute(39, "Size", MudBlazor.Size.Small);
                __builder6.AddAttribute(40, "Class", "pb-0 pt-0 ml-3 pr-0 pl-0");
                __builder6.CloseComponent();
                }
                ));
                __builder5.CloseComponent();
                }
                ));
                __builder4.CloseComponent();
                __builder4.AddMarkupContent(41, "\n                ");
                __builder4.OpenComponent<MudBlazor.MudCardContent>(42);
                // The list is capped at 190 pixels tall and scrolls vertically once the stores no
                // longer fit.
                __builder4.AddAttribute(43, "Class", "overflow-y-auto");
                __builder4.AddAttribute(44, "Style", "max-height:190px;");
                __builder4.AddAttribute(45, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                // Each handler lambda below captures this loop's own item, so a click acts on the
                // store of the row it was rendered in.
                foreach (var item in WebSites)
                {
                // Each store is one expansion panel: the title row shows name and status, and the
                // expanded body holds the action buttons.
                __builder5.OpenComponent<MudBlazor.MudExpansionPanel>(46);
                __builder5.AddAttribute(47, "Class", "dallerio-notification-item mb-2");
                __builder5.AddAttribute(48, "Style", "background-color:#FAFAFA !important; border: 1px solid #BDBDBD!important; width:400px!important;");
                // The new expanded value is ignored; every toggle, whether opening or collapsing,
                // calls SetIsShow with this row's model.
                __builder5.AddAttribute(49, "ExpandedChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.Boolean>(this, (bool _) => { SetIsShow(item); }));
                __builder5.AddAttribute(50, "TitleContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                __builder6.OpenComponent<MudBlazor.MudGrid>(51);
                __builder6.AddAttribute(52, "Spacing", 1);
                __builder6.AddAttribute(53, "Justify", MudBlazor.Justify.FlexStart);
                __builder6.AddAttribute(54, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                __builder7.OpenComponent<MudBlazor.MudItem>(55);
                // The three title cells take 3, 5 and 3 of MudGrid's 12 columns, leaving one
                // column unused.
                __builder7.AddAttribute(56, "xs", (int?)(3));
                __builder7.AddAttribute(57, "Class", "p-3");
                __builder7.AddAttribute(58, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                __builder8.OpenComponent<MudBlazor.MudText>(59);
                __builder8.AddAttribute(60, "Typo", MudBlazor.Typo.subtitle2);
                __builder8.AddAttribute(61, "Align", MudBlazor.Align.Center);
                __builder8.AddAttribute(62, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder9) => {
                // This label is a fixed string and is not passed through L like the other texts.
                __builder9.AddContent(63, "Website");
                }
                ));
                __builder8.CloseComponent();
                }
                ));
                __builder7.CloseComponent();
                __builder7.AddMarkupContent(64, "\n                                    ");
                __builder7.OpenComponent<MudBlazor.MudItem>(65);
                __builder7.AddAttribute(66, "xs", (int?)(5));
                __builder7.AddAttribute(67, "Class", "p-3");
                __builder7.AddAttribute(68, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                __builder8.OpenComponent<MudBlazor.MudText>(69);
                __builder8.AddAttribute(70, "Align", MudBlazor.Align.Center);
                __builder8.AddAttribute(71, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder9) => {
                __builder9.AddContent(72, item.StoreName);
                }
                ));
                __builder8.CloseComponent();
                }
                ));
                __builder7.CloseComponent();
                __builder7.AddMarkupContent(73, "\n                                    ");
                __builder7.OpenComponent<MudBlazor.MudItem>(74);
                __builder7.AddAttribute(75, "xs", (int?)(3));
                __builder7.AddAttribute(76, "Class", "p-3");
                // The status cell's background is chosen in order: Close gives red; otherwise, if
                // either TakeOutActive or DeliveryActive is false, orange; otherwise pale green.
                // For example, Status Open with DeliveryActive true and TakeOutActive false gives
                // orange.
                __builder7.AddAttribute(77, "Style", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(item.Status == WebSiteStatus.Close?"background-color:#f17474; height:28px;": !item.TakeOutActive || !item.DeliveryActive ? "background-color:#FFA500; height:28px;": "background-color:palegreen; height:28px;"));
                __builder7.AddAttribute(78, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                __builder8.OpenComponent<MudBlazor.MudText>(79);
                // The text colour is picked by the same three-way test as the cell background, so
                // the two stay in step.
                __builder8.AddAttribute(80, "Style", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(item.Status == WebSiteStatus.Close ? "color:#2c0101;" : !item.TakeOutActive || !item.DeliveryActive ? "color:#green;" : "color:green;"));
                __builder8.AddAttribute(81, "Typo", MudBlazor.Typo.subtitle2);
                __builder8.AddAttribute(82, "Align", MudBlazor.Align.Center);
                __builder8.AddAttribute(83, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder9) => {
                // The status label text comes from the inherited GetStatusText.
                __builder9.AddContent(84, GetStatusText(item.Status));
                }
                ));
                __builder8.CloseComponent();
                }
                ));
                __builder7.CloseComponent();
                }
                ));
                __builder6.CloseComponent();
                }
                ));
                // The expanded body lays all five action buttons in a single row inside a
                // full-width item.
                __builder5.AddAttribute(85, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                __builder6.OpenComponent<MudBlazor.MudGrid>(86);
                __builder6.AddAttribute(87, "Spacing", 1);
                __builder6.AddAttribute(88, "Class", "pr-4 pl-4");
                __builder6.AddAttribute(89, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                __builder7.OpenComponent<MudBlazor.MudStack>(90);
                __builder7.AddAttribute(91, "Row", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                __builder7.AddAttribute(92, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                __builder8.OpenComponent<MudBlazor.MudItem>(93);
                __builder8.AddAttribute(94, "xs", (int?)(12));
                __builder8.AddAttribute(95, "d", true);
                __builder8.AddAttribute(96, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder9) => {
                __builder9.OpenComponent<MudBlazor.MudButton>(97);
                // Open is disabled only while the site is already Open, so it stays clickable for
                // any other status. The other buttons are disabled on Close instead.
                __builder9.AddAttribute(98, "Disabled", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(item.Status == WebSiteStatus.Open));
                __builder9.AddAttribute(99, "Size", MudBlazor.Size.Small);
                // The handler returns the Task from OpenAsync, so the EventCallback awaits it
                // before re-rendering the component.
                __builder9.AddAttribute(100, "OnClick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, (MouseEventArgs _) => OpenAsync(item.StoreId)));
                __builder9.AddAttribute(101, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder10) => {
                __builder10.AddContent(102, L["DalleRio.Web.Components.Store.Setting.WebSite.Open"]);
                }
                ));
                __builder9.CloseComponent();
                __builder9.AddMarkupContent(103, "\n\n                                            ");
                __builder9.OpenComponent<MudBlazor.MudButton>(104);
                __builder9.AddAttribute(105, "Disabled", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(item.Status == WebSiteStatus.Close));
                __builder9.AddAttribute(106, "Size", MudBlazor.Size.Small);
                // One button toggles delivery: if DeliveryActive is true it calls
                // DeactivateDeliveryAsync, otherwise ActivateDeliveryAsync. The flag is read at
                // click time, not at render time.
                __builder9.AddAttribute(107, "OnClick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, (MouseEventArgs _) => item.DeliveryActive ? DeactivateDeliveryAsync(item.StoreId) : ActivateDeliveryAsync(item.StoreId)));
                __builder9.AddAttribute(108, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder10) => {
                // The label follows the same flag as the handler, offering Disable while delivery
                // is on and Enable while it is off.
                __builder10.AddContent(109, item.DeliveryActive ? L["DalleRio.Web.Components.Store.Setting.WebSite.DisableDelivery"] : L["DalleRio.Web.Components.Store.Setting.WebSite.EnableDelivery"]);
                }
                ));
                __builder9.CloseComponent();
                __builder9.AddMarkupContent(110, "\n                                            ");
                __builder9.OpenComponent<MudBlazor.MudButton>(111);
                __builder9.AddAttribute(112, "Disabled", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(item.Status == WebSiteStatus.Close));
                __builder9.AddAttribute(113, "Size", MudBlazor.Size.Small);
                // Take-out works like the delivery button: TakeOutActive chooses between
                // DeactivateTakeOutAsync and ActivateTakeOutAsync, and the label below shows the
                // matching action.
                __builder9.AddAttribute(114, "OnClick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, (MouseEventArgs _) => item.TakeOutActive ? DeactivateTakeOutAsync(item.StoreId) : ActivateTakeOutAsync(item.StoreId)));
                __builder9.AddAttribute(115, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder10) => {
                __builder10.AddContent(116, item.TakeOutActive ? L["DalleRio.Web.Components.Store.Setting.WebSite.DisableTakeOut"] : L["DalleRio.Web.Components.Store.Setting.WebSite.EnableTakeOut"]);
                }
                ));
                __builder9.CloseComponent();
                __builder9.AddMarkupContent(117, "\n\n                                            ");
                __builder9.OpenComponent<MudBlazor.MudButton>(118);
                // Close, like the toggles and TempClose, can only be pressed while the site is not
                // already closed.
                __builder9.AddAttribute(119, "Disabled", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(item.Status == WebSiteStatus.Close));
                __builder9.AddAttribute(120, "Size", MudBlazor.Size.Small);
                __builder9.AddAttribute(121, "OnClick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, (MouseEventArgs _) => CloseAsync(item.StoreId)));
                __builder9.AddAttribute(122, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder10) => {
                __builder10.AddContent(123, L["DalleRio.Web.Components.Store.Setting.WebSite.Close"]);
                }
                ));
                __builder9.CloseComponent();
                __builder9.AddMarkupContent(124, "\n                                            ");
                __builder9.OpenComponent<MudBlazor.MudButton>(125);
                __builder9.AddAttribute(126, "Disabled", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(item.Status == WebSiteStatus.Close));
                __builder9.AddAttribute(127, "Size", MudBlazor.Size.Small);
                // TempClose is a separate call from CloseAsync and, like the others, passes only
                // the row's StoreId.
                __builder9.AddAttribute(128, "OnClick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, (MouseEventArgs _) => TempCloseAsync(item.StoreId)));
                __builder9.AddAttribute(129, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder10) => {
                __builder10.AddContent(130, L["DalleRio.Web.Components.Store.Setting.WebSite.TempClose"]);
                }
                ));
                __builder9.CloseComponent();
                }
                ));
                __builder8.CloseComponent();
                }
                ));
                __builder7.CloseComponent();
                }
                ));
                __builder6.CloseComponent();
                }
                ));
                __builder5.CloseComponent();
                }
                }
                ));
                __builder4.CloseComponent();
                }
                ));
                __builder3.CloseComponent();
                }
                ));
                __builder2.CloseComponent();
            }));
            // Blazor assigns component references after the render completes, so Menu is null
            // until the first render has finished and is set again on later renders.
            __builder.AddComponentReferenceCapture(131, (__value) => {
                Menu = (MudBlazor.MudMenu)__value;
            }
            );
            __builder.CloseComponent();
        }
    }
}
