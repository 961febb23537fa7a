/*
 * Builds the main page layout in C# render-tree code with MudBlazor components, not in Razor
 * markup. BuildRenderTree sets up the theme and snackbar providers, then nests cascading values,
 * the error handler, the dialog and popover providers and the layout itself, each level handed
 * down as a RenderFragment to the next private Render method. The app bar holds the logo, optional
 * content slots, a fullscreen toggle, a language picker and, for an authenticated principal, an
 * account menu. The body shows a welcome line on the home page, otherwise breadcrumbs, above the
 * page content. Flags, slots, the principal and the localizer L are read from MudMainLayoutBase.
 */
#nullable disable
using DalleRio.Application.Client.Components.Mud.Errors;
using DalleRio.Application.Client.Components.Mud.Services;
using DalleRio.Application.Client.Extensions;
using DalleRio.Application.Localization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace DalleRio.Application.Client.Components.Mud.Layouts
{
    /// <summary>
    /// Layout component whose render tree is written by hand; only rendering lives here, and the
    /// handlers it wires up (ToggleFullScreen, HandleLogoutAsync, the clock handlers) come from the
    /// base class.
    /// </summary>
    public class MudMainLayout : MudMainLayoutBase
    {
        /// <summary>
        /// Prefix for most localization keys, joined to a suffix such as "Fullscreen". The "my
        /// account not authorized" text in RenderAccountActions uses a full key without this
        /// prefix.
        /// </summary>
        private const string KeyPrefix = "DalleRio.Application.Client.Components.Mud.Layouts.";

        /// <summary>
        /// Sequence numbers must stay fixed for each source position so Blazor's diff can match
        /// frames between renders. Numbers inside a ChildContent lambda belong to that fragment's
        /// own tree, so helpers such as IconLabel can start again at 0.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudThemeProvider>(0);
            builder.AddAttribute(1, "Theme", Theme);
            builder.CloseComponent();
            builder.AddMarkupContent(2, "\n");
            builder.OpenComponent<MudSnackbarProvider>(5);
            builder.CloseComponent();
            builder.AddMarkupContent(6, "\n\n");

            // Cascades the layout itself as IBreakcrumbService so descendants can reach it.
            // Everything below, including the CDN cascade and the error handler, is its child
            // content.
            builder.OpenComponent<CascadingValue<IBreakcrumbService>>(7);
            builder.AddAttribute(8, "Value", (IBreakcrumbService)this);
            builder.AddAttribute(9, "ChildContent", (RenderFragment)RenderCdnCascade);
            builder.CloseComponent();
        }

        /// <summary>
        /// Second cascade level. It is unnamed, so Blazor matches it by type, and any descendant
        /// asking for a cascading string receives CdnBasePublicUrl.
        /// </summary>
        private void RenderCdnCascade(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CascadingValue<string>>(10);
            builder.AddAttribute(11, "Value", CdnBasePublicUrl);
            builder.AddAttribute(12, "ChildContent", (RenderFragment)RenderErrorHandler);
            builder.CloseComponent();
        }

        private void RenderErrorHandler(RenderTreeBuilder builder)
        {
            // The dialog and popover providers sit inside the error handler, so dialogs and menus
            // receive it as IErrorHandler like the pages do.
            builder.OpenComponent<MudErrorHandler>(13);
            builder.AddAttribute(14, "ChildContent", (RenderFragment)(handler =>
            {
                handler.OpenComponent<MudDialogProvider>(3);
                handler.CloseComponent();
                handler.OpenComponent<MudPopoverProvider>(4);
                handler.CloseComponent();
                RenderLayout(handler);
            }));
            builder.CloseComponent();
        }

        private void RenderLayout(RenderTreeBuilder builder)
        {
            // MudLayout wraps the app bar and the main content. The "\n" markup between them is
            // only whitespace text.
            builder.OpenComponent<MudLayout>(15);
            builder.AddAttribute(16, "Class", "overflow-hidden mudLayout");
            builder.AddAttribute(17, "ChildContent", (RenderFragment)(layout =>
            {
                RenderAppBar(layout);
                layout.AddMarkupContent(251, "\n                ");
                RenderMainContent(layout);
            }));
            builder.CloseComponent();
        }

        private void RenderAppBar(RenderTreeBuilder builder)
        {
            // The app bar is flat and not fixed, styled inline with a bottom border. Its children
            // are the logo, optional slots and controls, in a fixed order.
            builder.OpenComponent<MudAppBar>(18);
            builder.AddAttribute(19, "Elevation", 0);
            builder.AddAttribute(20, "Fixed", false);
            builder.AddAttribute(21, "Style", "border-bottom: 1px solid #CCD8EB;background:#FAFBFE;");
            builder.AddAttribute(22, "ChildContent", (RenderFragment)(bar =>
            {
                bar.OpenComponent<MudImage>(23);
                // The logo path depends on UseDarkMode, so it follows the theme mode on each
                // render.
                bar.AddAttribute(24, "Src", BunnyCDNPublicPaths.DalleRioTemplateModeLogo(UseDarkMode));
                bar.AddAttribute(25, "Class", "logo");
                bar.CloseComponent();

                // When MidNotifications is set, it sits between two spacers, which keeps it
                // roughly centred. Without it, only the spacer at 94 is rendered.
                if (MidNotifications != null)
                {
                    bar.OpenComponent<MudSpacer>(26);
                    bar.CloseComponent();
                    bar.AddContent(27, MidNotifications);
                }

                // This spacer pushes every item after it to the right edge of the bar.
                bar.OpenComponent<MudSpacer>(28);
                bar.CloseComponent();

                // The fullscreen button gets a fixed Id of "fullScreenButton". Its tooltip text is
                // looked up each render, so it follows the current language.
                if (IsShowFullScreenButton)
                {
                    string fullscreenText = L[KeyPrefix + "Fullscreen"];
                    bar.OpenComponent<MudTooltip>(29);
                    bar.AddAttribute(30, "Text", fullscreenText);
                    bar.AddAttribute(31, "ChildContent", (RenderFragment)(tooltip =>
                    {
                        tooltip.OpenComponent<MudIconButton>(32);
                        tooltip.AddAttribute(33, "Id", "fullScreenButton");
                        tooltip.AddAttribute(34, "Icon", Icon.Expand.Solid);
                        // The EventCallback has this component as receiver, so the layout
                        // re-renders after ToggleFullScreen completes.
                        tooltip.AddAttribute(35, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, ToggleFullScreen));
                        tooltip.CloseComponent();
                    }));
                    bar.CloseComponent();
                }

                // OpeningTimes, ProcessingTimes and AppBarButtons are optional fragments passed
                // straight through. Each is skipped when null.
                if (OpeningTimes != null)
                {
                    bar.AddContent(36, OpeningTimes);
                }

                if (ProcessingTimes != null)
                {
                    bar.AddContent(37, ProcessingTimes);
                }

                if (AppBarButtons != null)
                {
                    bar.AddContent(38, AppBarButtons);
                }

                if (IsShowSelectLanguage)
                {
                    RenderLanguageSelect(bar);
                }

                // The account menu needs a non-null, authenticated ClaimsPrincipal, because the
                // avatar and user information read its UserName.
                if (Principal.ClaimsPrincipal.IsNotNull() && Principal.ClaimsPrincipal.IsAuthenticated)
                {
                    RenderAccountMenu(bar);
                }
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Language picker: a row-aligned MudSelect bound to Language through Value and
        /// ValueChanged, with one item for each entry in SupportedUILanguages.
        /// </summary>
        private void RenderLanguageSelect(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudStack>(39);
            builder.AddAttribute(40, "Row", true);
            builder.AddAttribute(41, "AlignItems", (AlignItems?)AlignItems.End);
            builder.AddAttribute(42, "ChildContent", (RenderFragment)(stack =>
            {
                stack.OpenComponent<MudSelect<SupportedLanguages>>(43);
                stack.AddAttribute(44, "Style", "padding-bottom:25px;");
                stack.AddAttribute(45, "Value", Language);
                // Writes the selection back to the base property Language; the callback's receiver
                // is this component, which then re-renders.
                stack.AddAttribute(46, "ValueChanged", EventCallback.Factory.Create<SupportedLanguages>(this, value =>
                {
                    Language = value;
                }));
                stack.AddAttribute(47, "ChildContent", (RenderFragment)(select =>
                {
                    // Each item reuses sequence numbers 48 to 50. Blazor tolerates repeated
                    // sequence numbers inside a loop and matches the items by position.
                    foreach (SupportedLanguages supportedLanguage in SupportedUILanguages)
                    {
                        select.OpenComponent<MudSelectItem<SupportedLanguages>>(48);
                        select.AddAttribute(49, "Value", supportedLanguage);
                        // The loop variable is captured in the lambda, and each iteration gets its
                        // own copy in C#, so each item shows its own flag.
                        select.AddAttribute(50, "ChildContent", (RenderFragment)(item => RenderLanguageItem(item, supportedLanguage)));
                        select.CloseComponent();
                    }
                }));
                stack.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// An item shows only a 27×20 flag image. Its file name comes from the language's
        /// ToDescription() with an "svg" extension, and no text label is rendered.
        /// </summary>
        private void RenderLanguageItem(RenderTreeBuilder builder, SupportedLanguages supportedLanguage)
        {
            builder.OpenComponent<MudStack>(51);
            builder.AddAttribute(52, "Row", true);
            builder.AddAttribute(53, "ChildContent", (RenderFragment)(row =>
            {
                row.OpenElement(54, "img");
                row.AddAttribute(55, "src", BunnyCDNPublicPaths.FlagIcons(supportedLanguage.ToDescription(), "svg"));
                row.AddAttribute(56, "height", "20");
                row.AddAttribute(57, "width", "27");
                row.AddAttribute(58, "class", "mr-1");
                row.CloseElement();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Account menu anchored bottom-right. The activator is a small avatar button, and the
        /// popup body is rendered by RenderAccountPopup inside a styled div.
        /// </summary>
        private void RenderAccountMenu(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudMenu>(59);
            builder.AddAttribute(60, "Class", "dallerio-account-popup");
            builder.AddAttribute(61, "AnchorOrigin", Origin.BottomRight);
            builder.AddAttribute(62, "TransformOrigin", Origin.TopLeft);
            builder.AddAttribute(63, "ActivatorContent", (RenderFragment)(activator =>
            {
                activator.OpenComponent<MudIconButton>(64);
                activator.AddAttribute(65, "Size", Size.Medium);
                activator.AddAttribute(66, "ChildContent", (RenderFragment)(button =>
                {
                    button.OpenComponent<MudAvatar>(67);
                    button.AddAttribute(68, "Style", "height:30px; width:30px;");
                    button.AddAttribute(69, "Color", Color.Primary);
                    button.AddAttribute(70, "ChildContent", (RenderFragment)(avatar =>
                    {
                        // The avatar shows the first character of UserName in upper case, so
                        // UserName is expected to be non-empty here. The popup header at 234 does
                        // the same.
                        avatar.AddContent(71, Principal.ClaimsPrincipal.UserName.First().ToString().ToUpper());
                    }));
                    button.CloseComponent();
                }));
                activator.CloseComponent();
            }));
            builder.AddAttribute(72, "ChildContent", (RenderFragment)(menu =>
            {
                menu.OpenComponent<MudElement>(73);
                menu.AddAttribute(74, "HtmlTag", "div");
                menu.AddAttribute(75, "Class", "dallerio-account-popup-main-content");
                menu.AddAttribute(76, "ChildContent", (RenderFragment)RenderAccountPopup);
                menu.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Renders the popup in order: a header card with greeting, role and shift info; a card
        /// with account and clock buttons; optional UserNavigation; a quick access section; an
        /// others section; and the logout button.
        /// </summary>
        private void RenderAccountPopup(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudCard>(77);
            builder.AddAttribute(78, "Elevation", 0);
            builder.AddAttribute(79, "ChildContent", (RenderFragment)(card =>
            {
                card.OpenComponent<MudCardHeader>(80);
                card.AddAttribute(81, "Class", "dallerio-account-popup-header");
                card.AddAttribute(82, "CardHeaderAvatar", (RenderFragment)(header =>
                {
                    header.OpenComponent<MudAvatar>(83);
                    header.AddAttribute(84, "Color", Color.Primary);
                    header.AddAttribute(85, "ChildContent", (RenderFragment)(avatar =>
                    {
                        avatar.AddContent(86, Principal.ClaimsPrincipal.UserName.First().ToString().ToUpper());
                    }));
                    header.CloseComponent();
                }));
                card.AddAttribute(87, "CardHeaderContent", (RenderFragment)RenderUserInformation);
                card.CloseComponent();
            }));
            builder.CloseComponent();
            builder.AddMarkupContent(114, "\n\n                                    ");

            builder.OpenComponent<MudCard>(115);
            builder.AddAttribute(116, "Square", true);
            builder.AddAttribute(117, "Elevation", 0);
            builder.AddAttribute(118, "ChildContent", (RenderFragment)(card =>
            {
                card.OpenComponent<MudCardContent>(119);
                card.AddAttribute(120, "ChildContent", (RenderFragment)(content =>
                {
                    content.OpenComponent<MudStack>(121);
                    content.AddAttribute(122, "Row", true);
                    content.AddAttribute(123, "Spacing", 2);
                    content.AddAttribute(124, "ChildContent", (RenderFragment)RenderAccountActions);
                    content.CloseComponent();
                }));
                card.CloseComponent();
            }));
            builder.CloseComponent();
            builder.AddMarkupContent(172, "\n                                    ");
            builder.OpenComponent<MudDivider>(173);
            builder.CloseComponent();

            // UserNavigation, QuickAccessNavigation and OthersNavigation are optional slots that
            // each add their links at a fixed place in the popup.
            if (UserNavigation.IsNotNull())
            {
                builder.AddContent(174, UserNavigation);
            }

            builder.OpenComponent<MudText>(175);
            builder.AddAttribute(176, "Style", "font-weight:bolder;");
            builder.AddAttribute(177, "Class", "mr-5 ml-5 mt-3 ");
            builder.AddAttribute(178, "Typo", Typo.h6);
            builder.AddAttribute(179, "ChildContent", (RenderFragment)(text =>
            {
                text.AddContent(180, (string)L[KeyPrefix + "Account.Popup.Content.Title.QuickAccess"]);
            }));
            builder.CloseComponent();
            builder.AddMarkupContent(181, "\n                                    ");

            // Home always links to the app root ("/"). The label is used both as the icon title
            // and as the visible text.
            string homeLabel = L[KeyPrefix + "Account.Popup.Content.Button.Title.Home"];
            builder.OpenComponent<MudMenuItem>(182);
            builder.AddAttribute(183, "Href", "/");
            builder.AddAttribute(184, "ChildContent", IconLabel(Icon.Home.Solid, homeLabel, "mr-2", "  ", homeLabel));
            builder.CloseComponent();

            if (QuickAccessNavigation.IsNotNull())
            {
                builder.AddContent(192, QuickAccessNavigation);
            }

            builder.OpenComponent<MudDivider>(193);
            builder.CloseComponent();
            builder.AddMarkupContent(194, "\n\n                                    ");

            builder.OpenComponent<MudText>(195);
            builder.AddAttribute(196, "Style", "font-weight:bolder;");
            builder.AddAttribute(197, "Class", "mr-5 ml-5 mt-3");
            builder.AddAttribute(198, "Typo", Typo.h6);
            builder.AddAttribute(199, "ChildContent", (RenderFragment)(text =>
            {
                text.AddContent(200, (string)L[KeyPrefix + "Account.Popup.Content.Title.Others"]);
            }));
            builder.CloseComponent();

            if (OthersNavigation.IsNotNull())
            {
                builder.AddContent(201, OthersNavigation);
            }

            // The help link has Target "_blank", so it opens in a new browser tab.
            string helpLabel = L[KeyPrefix + "Account.Popup.Content.Button.Title.AskForHelp"];
            builder.OpenComponent<MudMenuItem>(202);
            builder.AddAttribute(203, "Href", "https://help.vendor.example/");
            builder.AddAttribute(204, "Target", "_blank");
            builder.AddAttribute(205, "ChildContent", IconLabel(Icon.CircleQuestion.Solid, helpLabel, "mr-2", " ", helpLabel));
            builder.CloseComponent();
            builder.AddMarkupContent(213, "\n                                    ");

            string aboutLabel = L[KeyPrefix + "Account.Popup.Content.Button.Title.About"];
            builder.OpenComponent<MudMenuItem>(214);
            builder.AddAttribute(215, "Href", "/about");
            // The About item is rendered with Disabled set to true, so it shows but cannot be
            // selected.
            builder.AddAttribute(216, "Disabled", true);
            builder.AddAttribute(217, "ChildContent", IconLabel(Icon.CircleInfo.Solid, aboutLabel, "mr-2", " ", aboutLabel));
            builder.CloseComponent();

            // The debug item appears only when ShowDebugMenuItem is true, and it opens the dialog
            // through OnOpenDebugDialog, not through a link.
            if (ShowDebugMenuItem)
            {
                string debugLabel = L[KeyPrefix + "Account.Popup.Content.Button.Title.Debug"];
                builder.OpenComponent<MudMenuItem>(225);
                builder.AddAttribute(226, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnOpenDebugDialog));
                builder.AddAttribute(227, "ChildContent", IconLabel(Icon.CircleInfo.Solid, debugLabel, "mr-2", " ", debugLabel));
                builder.CloseComponent();
            }

            builder.OpenComponent<MudDivider>(235);
            builder.CloseComponent();
            builder.AddMarkupContent(236, "\n\n                                    ");

            builder.OpenComponent<MudButton>(237);
            builder.AddAttribute(238, "Style", "font-weight:bolder;");
            builder.AddAttribute(239, "Class", "mr-5 ml-5 mt-3 mb-3");
            // Logout is an outlined error-coloured button wired to HandleLogoutAsync. Because the
            // receiver is this component, it re-renders after the task completes.
            builder.AddAttribute(240, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, HandleLogoutAsync));
            builder.AddAttribute(241, "Variant", Variant.Outlined);
            builder.AddAttribute(242, "Color", Color.Error);
            // Here the icon title is the fixed text "Log out", while the visible label comes from
            // the localizer.
            builder.AddAttribute(243, "ChildContent", IconLabel(Icon.ArrowRightFromBracket.Solid, "Log out", "mr-2", " ",
                L[KeyPrefix + "Account.Popup.Content.Button.Title.LogOut"]));
            builder.CloseComponent();
        }

        /// <summary>
        /// Card header content. A greeting with the user name and a role line from UserRoles() are
        /// always shown; the vehicle and shift lines are conditional.
        /// </summary>
        private void RenderUserInformation(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudText>(88);
            builder.AddAttribute(89, "Typo", Typo.h6);
            builder.AddAttribute(90, "ChildContent", (RenderFragment)(text =>
            {
                text.AddContent(91, (string)L[KeyPrefix + "Account.Popup.User.Information.Title.Hello"]);
                text.AddContent(92, " ");
                text.AddContent(93, Principal.ClaimsPrincipal.UserName);
                text.AddContent(94, " !");
            }));
            builder.CloseComponent();
            builder.AddMarkupContent(95, "\n                                                ");

            builder.OpenComponent<MudText>(96);
            builder.AddAttribute(97, "Typo", Typo.body2);
            builder.AddAttribute(98, "ChildContent", (RenderFragment)(text =>
            {
                text.AddContent(99, (string)L[KeyPrefix + "Account.Popup.User.Information.Title.Role"]);
                text.AddContent(100, " : ");
                text.AddContent(101, UserRoles());
            }));
            builder.CloseComponent();

            // The vehicle line is skipped when VehicleName is null or empty.
            if (!string.IsNullOrEmpty(VehicleName))
            {
                builder.OpenComponent<MudText>(102);
                builder.AddAttribute(103, "Typo", Typo.body2);
                builder.AddAttribute(104, "ChildContent", (RenderFragment)(text =>
                {
                    text.AddContent(105, (string)L[KeyPrefix + "Account.Popup.VehicleName"]);
                    text.AddContent(106, " : ");
                    text.AddContent(107, VehicleName);
                }));
                builder.CloseComponent();
            }

            // DisplayEmployeeShiftStart turns the shift line on. When EmployeeShiftStartDate is
            // empty, a localized "shift has not begun" text replaces the date.
            if (DisplayEmployeeShiftStart)
            {
                builder.OpenComponent<MudText>(108);
                builder.AddAttribute(109, "Typo", Typo.body2);
                builder.AddAttribute(110, "ChildContent", (RenderFragment)(text =>
                {
                    text.AddContent(111, (string)L[KeyPrefix + "Account.Popup.Employee.Action.SelfAccessToClocking.Title.Started"]);
                    text.AddContent(112, " :  ");
                    text.AddContent(113, string.IsNullOrEmpty(EmployeeShiftStartDate)
                        ? (string)L[KeyPrefix + "Account.Popup.Employee.Action.SelfAccessToClocking.ShiftHasNotBegunYet"]
                        : EmployeeShiftStartDate);
                }));
                builder.CloseComponent();
            }
        }

        /// <summary>
        /// Renders the "my account" button, then exactly one clock button. Clock in is shown while
        /// EmployeeShiftStartDate is null or empty, and clock out once it has a value.
        /// </summary>
        private void RenderAccountActions(RenderTreeBuilder builder)
        {
            // The tooltip text is given only when the page is not allowed, in which case the
            // button is also disabled. When allowed, Text is null.
            string myAccountTooltip = IsAllowMyAccountPage
                ? null
                : (string)L["DalleRio.Web.Components.Store.Account.MyAccount.NotAuthorization"];
            string myAccountLabel = L[KeyPrefix + "Account.Popup.User.Information.Title.MyAccount"];

            builder.OpenComponent<MudTooltip>(125);
            builder.AddAttribute(126, "Text", myAccountTooltip);
            builder.AddAttribute(127, "ChildContent", (RenderFragment)(tooltip =>
            {
                tooltip.OpenComponent<MudButton>(128);
                tooltip.AddAttribute(129, "Disabled", !IsAllowMyAccountPage);
                tooltip.AddAttribute(130, "Variant", Variant.Filled);
                tooltip.AddAttribute(131, "Href", "/account");
                tooltip.AddAttribute(132, "ChildContent", IconLabel(Icon.UserCircle.Solid, myAccountLabel, "mr-2 ", "  ", myAccountLabel));
                tooltip.CloseComponent();
            }));
            builder.CloseComponent();

            // One tooltip value serves both clock buttons, because both depend on the same
            // IsAllowClockInOut flag.
            string clockTooltip = IsAllowClockInOut
                ? null
                : (string)L[KeyPrefix + "Account.Popup.Employee.Action.SelfAccessToClocking.Right.ToolTip"];

            // The early return keeps the clock-out branch from rendering as well. For example, an
            // empty start date renders only the clock-in tooltip at sequence 140.
            if (string.IsNullOrEmpty(EmployeeShiftStartDate))
            {
                builder.OpenComponent<MudTooltip>(140);
                builder.AddAttribute(141, "Text", clockTooltip);
                builder.AddAttribute(142, "ChildContent", ClockButton(HandleClockInOnClick,
                    L[KeyPrefix + "Account.Popup.Employee.Action.SelfAccessToClocking.Title.ClockIn"]));
                builder.CloseComponent();
                return;
            }

            // The clock-out tooltip uses different sequence numbers (156 and up) from clock in
            // (140). When the state flips, the diff sees a different component and replaces it
            // instead of updating it.
            builder.OpenComponent<MudTooltip>(156);
            builder.AddAttribute(157, "Text", clockTooltip);
            builder.AddAttribute(158, "ChildContent", ClockButton(HandleClockOutOnClick,
                L[KeyPrefix + "Account.Popup.Employee.Action.SelfAccessToClocking.Title.ClockOut"]));
            builder.CloseComponent();
        }

        /// <summary>
        /// Builds a filled info-coloured clock button as a fragment. It is disabled unless
        /// IsAllowClockInOut, and its click runs the given handler with this component as
        /// EventCallback receiver.
        /// </summary>
        private RenderFragment ClockButton(Func<Task> onClick, string label) => builder =>
        {
            builder.OpenComponent<MudButton>(0);
            builder.AddAttribute(1, "Disabled", !IsAllowClockInOut);
            builder.AddAttribute(2, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, onClick));
            builder.AddAttribute(3, "Variant", Variant.Filled);
            builder.AddAttribute(4, "Color", Color.Info);
            builder.AddAttribute(5, "ChildContent", IconLabel(Icon.Clock.Solid, label, "mr-2", "  ", label));
            builder.CloseComponent();
        };

        /// <summary>
        /// Static helper that renders a small MudIcon (with title and CSS class), then the
        /// separator text, then the label text. The menu items and buttons above use it for their
        /// icon-plus-text content.
        /// </summary>
        private static RenderFragment IconLabel(string icon, string title, string iconClass, string separator, string label) => builder =>
        {
            builder.OpenComponent<MudIcon>(0);
            builder.AddAttribute(1, "Icon", icon);
            builder.AddAttribute(2, "Title", title);
            builder.AddAttribute(3, "Class", iconClass);
            builder.AddAttribute(4, "Size", Size.Small);
            builder.CloseComponent();
            builder.AddContent(5, separator);
            builder.AddContent(6, label);
        };

        /// <summary>
        /// Main area: full-width MudMainContent, then a container without max width, then a MudGrid
        /// whose items RenderGrid builds.
        /// </summary>
        private void RenderMainContent(RenderTreeBuilder builder)
        {
            // Fully qualified because inside this class the bare name MudMainContent refers to the
            // page-content member used in RenderGrid.
            builder.OpenComponent<MudBlazor.MudMainContent>(252);
            builder.AddAttribute(253, "Class", "pa-0 mt-3");
            builder.AddAttribute(254, "Style", "width: 100%;");
            builder.AddAttribute(255, "ChildContent", (RenderFragment)(main =>
            {
                main.OpenComponent<MudContainer>(256);
                main.AddAttribute(257, "Class", "px-3");
                main.AddAttribute(258, "MaxWidth", MaxWidth.False);
                main.AddAttribute(259, "ChildContent", (RenderFragment)(container =>
                {
                    container.OpenComponent<MudGrid>(260);
                    container.AddAttribute(261, "ChildContent", (RenderFragment)RenderGrid);
                    container.CloseComponent();
                }));
                main.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// The grid has a full-width header item, either the welcome line or the breadcrumbs,
        /// followed by a full-width item holding the page content.
        /// </summary>
        private void RenderGrid(RenderTreeBuilder builder)
        {
            // Strips BaseUri from the current Uri; only an empty remainder counts as home. If Uri
            // equals BaseUri, the result is "" and the page is home. If a path such as "orders" or
            // a query such as "?x=1" follows, the remainder is not empty.
            bool isHomePage = string.IsNullOrEmpty(NavigationManager.Uri.Replace(NavigationManager.BaseUri, string.Empty));

            // The welcome line needs Principal and its ClaimsPrincipal to be non-null as well as
            // the home page. It passes UserName as the argument of the localized "Welcome" format
            // string.
            if (Principal != null && Principal.ClaimsPrincipal != null && isHomePage)
            {
                builder.OpenComponent<MudItem>(262);
                builder.AddAttribute(263, "xs", 12);
                builder.AddAttribute(264, "Class", "welcome");
                builder.AddAttribute(265, "ChildContent", (RenderFragment)(item =>
                {
                    item.OpenComponent<MudText>(266);
                    item.AddAttribute(267, "Typo", Typo.h5);
                    item.AddAttribute(268, "ChildContent", (RenderFragment)(text =>
                    {
                        text.OpenElement(269, "b");
                        text.AddContent(270, string.Format(L[KeyPrefix + "Welcome"], Principal.ClaimsPrincipal.UserName));
                        text.CloseElement();
                    }));
                    item.CloseComponent();
                }));
                builder.CloseComponent();
            }
            else
            {
                // On any other page, or without a principal, breadcrumbs from BreadcrumbItems are
                // shown instead.
                builder.OpenComponent<MudItem>(271);
                builder.AddAttribute(272, "xs", 12);
                builder.AddAttribute(273, "Class", "breadcrumbs");
                builder.AddAttribute(274, "ChildContent", (RenderFragment)(item =>
                {
                    item.OpenComponent<MudBreadcrumbs>(275);
                    item.AddAttribute(276, "Items", BreadcrumbItems);
                    item.CloseComponent();
                }));
                builder.CloseComponent();
            }

            builder.OpenComponent<MudItem>(277);
            builder.AddAttribute(278, "xs", 12);
            builder.AddAttribute(279, "Class", "main-content");
            builder.AddAttribute(280, "ChildContent", (RenderFragment)(item =>
            {
                // The routed page body from the base-class member MudMainContent is placed in the
                // last grid item.
                item.AddContent(281, MudMainContent);
            }));
            builder.CloseComponent();
        }
    }
}
