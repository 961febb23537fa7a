/*
 * Renders the full-screen customer display and chooses between three states set by the base class.
 * Nothing is drawn while the store is terminating, and only a name form is drawn while
 * configuring. Otherwise a configuration button sits above a colour, image, carousel or video
 * background, and a cart column appears when there are entries. The tree is built by hand with
 * RenderTreeBuilder, using fixed sequence numbers per call site so Blazor can diff renders.
 * RenderTextItem takes six consecutive numbers from its caller, so callers leave gaps between the
 * numbers they pass.
 */
using System;
using System.Linq;
using DalleRio.Application;
using DalleRio.Application.Client.Components.Mud.Layouts;
using DalleRio.Web.Domain.Enums;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;

namespace DalleRio.Web.Client.Pages.CustomerScreen;

/// <summary>
/// The full-screen layout leaves the page alone on the screen, so the absolutely positioned
/// background below can cover the whole viewport.
/// </summary>
[Layout(typeof(MudFullScreenLayout))]
[Route("/customer-screen")]
public class CustomerScreen : CustomerScreenBase
{
    /// <summary>
    /// Pins an element to all four edges of its positioned container at z-index 1. The button and
    /// cart column use z-index 2 so they stay above and clickable.
    /// </summary>
    private const string FullAreaStyle = "position: absolute; top: 0; right: 0; bottom: 0; left: 0; z-index: 1;";

    /// <summary>
    /// The checks run in order: termination wins over configuring, and configuring hides the
    /// background and carts entirely. The button is emitted before the background, but their
    /// z-index values, not DOM order, decide which sits on top.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        if (IsStoreOnTerminating)
        {
            return;
        }

        if (IsConfiguring)
        {
            RenderConfiguration(builder);
            return;
        }

        RenderConfigurationButton(builder);
        RenderBackground(builder);

        // The cart card is only rendered for a non-null, non-empty ShoppingCarts. This also keeps
        // RenderTotal's Sum and RenderProducts' loop from running against null.
        if (ShoppingCarts != null && ShoppingCarts.Any())
        {
            RenderShoppingCarts(builder);
        }
    }

    /// <summary>
    /// Configuration form in one third of the grid width (xs 4 of 12 columns). It edits
    /// CustomerScreenState directly, and only the Ok button hands control back to the base class.
    /// </summary>
    private void RenderConfiguration(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudGrid>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(grid =>
        {
            grid.OpenComponent<MudItem>(2);
            grid.AddAttribute(3, "xs", 4);
            grid.AddAttribute(4, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<MudPaper>(5);
                item.AddAttribute(6, "Class", "pa-3");
                item.AddAttribute(7, "ChildContent", (RenderFragment)(paper =>
                {
                    paper.OpenComponent<MudTextField<string>>(8);
                    paper.AddAttribute(9, "Variant", Variant.Outlined);
                    paper.AddAttribute(10, "Label", (string)L["DalleRio.Web.Client.Pages.CustomerScreen.CustomerScreenName"]);
                    paper.AddAttribute(11, "Required", true);
                    paper.AddAttribute(12, "Value", CustomerScreenState.Name);
                    // Each keystroke-committed value goes straight into CustomerScreenState.Name.
                    // Nothing is saved until OnApplyConfigurationAsync runs.
                    paper.AddAttribute(13, "ValueChanged", EventCallback.Factory.Create<string>(this, value => CustomerScreenState.Name = value));
                    paper.CloseComponent();

                    paper.OpenComponent<MudTextField<string>>(15);
                    paper.AddAttribute(16, "Class", "mt-3");
                    paper.AddAttribute(17, "Variant", Variant.Outlined);
                    paper.AddAttribute(18, "Label", (string)L["DalleRio.Web.Client.Pages.CustomerScreen.TargetCustomerScreenName"]);
                    paper.AddAttribute(19, "Required", true);
                    paper.AddAttribute(20, "Value", CustomerScreenState.TargetName);
                    paper.AddAttribute(21, "ValueChanged", EventCallback.Factory.Create<string>(this, value => CustomerScreenState.TargetName = value));
                    paper.CloseComponent();

                    paper.OpenComponent<MudButton>(23);
                    paper.AddAttribute(24, "Variant", Variant.Filled);
                    paper.AddAttribute(25, "Color", Color.Primary);
                    paper.AddAttribute(26, "Class", "mt-3");
                    // The button's click goes to the base class, which is expected to use the
                    // entered names and clear IsConfiguring.
                    paper.AddAttribute(27, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnApplyConfigurationAsync));
                    paper.AddAttribute(28, "ChildContent", (RenderFragment)(button => button.AddContent(29, "Ok")));
                    paper.CloseComponent();
                }));
                item.CloseComponent();
            }));
            grid.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Flipping IsConfiguring to true on click triggers a re-render that takes the configuration
    /// branch of BuildRenderTree.
    /// </summary>
    private void RenderConfigurationButton(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudButton>(30);
        builder.AddAttribute(31, "Variant", Variant.Filled);
        builder.AddAttribute(32, "Style", "z-index: 2;");
        builder.AddAttribute(33, "Color", Color.Primary);
        builder.AddAttribute(34, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => IsConfiguring = true));
        builder.AddAttribute(35, "ChildContent", (RenderFragment)(button =>
            button.AddContent(36, (string)L["DalleRio.Web.Client.Pages.CustomerScreen.Configuration"])));
        builder.CloseComponent();
    }

    /// <summary>
    /// Picks one background by Settings.BackgroundStyle. The colour and image variants use
    /// FullAreaStyle, while the video carries its own equivalent inline style. Any other style
    /// value, or a video style with no URL, leaves the screen without a background.
    /// </summary>
    private void RenderBackground(RenderTreeBuilder builder)
    {
        if (Settings.BackgroundStyle == CustomerScreenBackgroundStyles.Color)
        {
            builder.OpenElement(37, "div");
            builder.AddAttribute(38, "style", "background-color: " + Settings.BackgroundColor + "; " + FullAreaStyle);
            builder.CloseElement();
        }
        else if (Settings.BackgroundStyle == CustomerScreenBackgroundStyles.Image)
        {
            // Null and empty image lists both end here, so the Count and First calls below never
            // see an empty list.
            if (Settings.BackgroundImages?.Any() != true)
            {
                return;
            }

            // Two or more images cycle in a carousel, and a single image becomes a plain CSS
            // background with no carousel.
            if (Settings.BackgroundImages.Count > 1)
            {
                builder.OpenElement(39, "div");
                builder.AddAttribute(40, "style", FullAreaStyle);
                builder.OpenComponent<MudCarousel<object>>(41);
                builder.AddAttribute(42, "ShowArrows", false);
                builder.AddAttribute(43, "ShowBullets", false);
                builder.AddAttribute(44, "Style", "height: 100%; width: 100%;");
                // The interval is read as seconds. For example, a value of 8 makes each slide stay
                // for eight seconds before the carousel advances.
                builder.AddAttribute(45, "AutoCycleTime", TimeSpan.FromSeconds((double)Settings.BackgroundTransitionInterval));
                builder.AddAttribute(46, "ChildContent", (RenderFragment)(carousel =>
                {
                    foreach (var image in Settings.BackgroundImages)
                    {
                        carousel.OpenComponent<MudCarouselItem>(47);
                        carousel.AddAttribute(48, "Transition", Transition.Custom);
                        // The same Settings value is passed as both the enter and exit transition,
                        // so slides appear and leave with one effect.
                        carousel.AddAttribute(49, "CustomTransitionEnter", Settings.BackgroundTransitionMetod);
                        carousel.AddAttribute(50, "CustomTransitionExit", Settings.BackgroundTransitionMetod);
                        carousel.AddAttribute(51, "ChildContent", (RenderFragment)(slide =>
                        {
                            slide.OpenElement(52, "img");
                            slide.AddAttribute(53, "src", image);
                            slide.AddAttribute(54, "style", "height: 100vh; width: 100vw; object-fit: cover;");
                            slide.CloseElement();
                        }));
                        carousel.CloseComponent();
                    }
                }));
                builder.CloseComponent();
                builder.CloseElement();
            }
            else
            {
                builder.OpenElement(55, "div");
                // The image value is inserted as-is into a CSS url('...'), and background-size
                // cover crops it to fill the screen rather than stretching it.
                builder.AddAttribute(56, "style", "background-image: url('" + Settings.BackgroundImages.First() + "'); background-size: cover; background-position: center; " + FullAreaStyle);
                builder.CloseElement();
            }
        }
        else if (Settings.BackgroundStyle == CustomerScreenBackgroundStyles.Video && Settings.BackgroundVideoUrl != null)
        {
            // The video loops with autoplay. It is muted by an inline handler string once it can
            // play, and it is declared as MP4 through the source element.
            builder.OpenElement(57, "video");
            builder.AddAttribute(58, "autoplay");
            builder.AddAttribute(59, "loop");
            builder.AddAttribute(60, "oncanplay", "this.muted=true");
            builder.AddAttribute(61, "style", "position: absolute; top: 0; left: 0; width: 100%; height: 100%; z-index: 1; object-fit: cover;");
            builder.OpenElement(62, "source");
            builder.AddAttribute(63, "src", Settings.BackgroundVideoUrl);
            builder.AddAttribute(64, "type", "video/mp4");
            builder.CloseElement();
            builder.CloseElement();
        }
    }

    /// <summary>
    /// Cart column: a single xs 4 item at z-index 2, so it occupies the left third above the
    /// background. It contains a card with a title header, a thin rule and the item list with
    /// total.
    /// </summary>
    private void RenderShoppingCarts(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudGrid>(65);
        builder.AddAttribute(66, "Spacing", 0);
        builder.AddAttribute(67, "Class", "py-3");
        builder.AddAttribute(68, "ChildContent", (RenderFragment)(grid =>
        {
            grid.OpenComponent<MudItem>(69);
            grid.AddAttribute(70, "xs", 4);
            grid.AddAttribute(71, "Style", "z-index: 2;");
            grid.AddAttribute(72, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<MudCard>(73);
                item.AddAttribute(74, "Class", "px-5");
                item.AddAttribute(75, "ChildContent", (RenderFragment)(card =>
                {
                    RenderCardHeader(card);
                    // The sequence numbers continue after the header's range (76 to 86), keeping
                    // the numbers inside this card fragment distinct.
                    card.AddMarkupContent(87, "<hr color=\"lightgray\" style=\"height: 1px; margin: 0 10px;\">");
                    RenderCardContent(card);
                }));
                item.CloseComponent();
            }));
            grid.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private void RenderCardHeader(RenderTreeBuilder card)
    {
        card.OpenComponent<MudCardHeader>(76);
        card.AddAttribute(77, "Class", "justify-center align-center");
        card.AddAttribute(78, "ChildContent", (RenderFragment)(header =>
        {
            header.OpenComponent<MudStack>(79);
            header.AddAttribute(80, "AlignItems", AlignItems.Center);
            header.AddAttribute(81, "Justify", Justify.Center);
            header.AddAttribute(82, "ChildContent", (RenderFragment)(stack =>
            {
                stack.OpenComponent<MudText>(83);
                stack.AddAttribute(84, "style", HeaderStyle);
                stack.AddAttribute(85, "ChildContent", (RenderFragment)(text =>
                    text.AddContent(86, (string)L["DalleRio.Web.Client.Pages.CustomerScreen.Title"])));
                stack.CloseComponent();
            }));
            header.CloseComponent();
        }));
        card.CloseComponent();
    }

    private void RenderCardContent(RenderTreeBuilder card)
    {
        card.OpenComponent<MudCardContent>(88);
        card.AddAttribute(89, "ChildContent", (RenderFragment)(content =>
        {
            content.OpenComponent<MudStack>(90);
            content.AddAttribute(91, "AlignItems", AlignItems.Start);
            content.AddAttribute(92, "Justify", Justify.SpaceBetween);
            // The fixed height with space-between pushes the total grid to the bottom of the card,
            // and the product grid stays at the top.
            content.AddAttribute(93, "style", "height: calc(100vh - 284px)");
            content.AddAttribute(94, "ChildContent", (RenderFragment)(stack =>
            {
                stack.OpenComponent<MudGrid>(95);
                stack.AddAttribute(96, "Spacing", 1);
                stack.AddAttribute(97, "ChildContent", (RenderFragment)RenderProducts);
                stack.CloseComponent();

                stack.OpenComponent<MudGrid>(144);
                stack.AddAttribute(145, "Class", "border-t-2");
                stack.AddAttribute(146, "style", "border-color: lightgray;");
                stack.AddAttribute(147, "ChildContent", (RenderFragment)RenderTotal);
                stack.CloseComponent();
            }));
            content.CloseComponent();
        }));
        card.CloseComponent();
    }

    /// <summary>
    /// Each entry produces a 2 + 6 + 4 = 12-column row of quantity, name and right-aligned price.
    /// Its choices follow as rows of the same widths, and the entry ends with a full-width empty
    /// item used as a spacer. Prices are formatted as currency in StoreCultureInfo.
    /// </summary>
    private void RenderProducts(RenderTreeBuilder grid)
    {
        foreach (var product in ShoppingCarts)
        {
            // The passed numbers step by 8 because RenderTextItem uses sequence through sequence +
            // 5, and the content lambda uses sequence + 6. For example, 98 occupies 98 to 103, the
            // lambda uses 104, and the next call starts at 106.
            RenderTextItem(grid, 98, 2, ProductStyle, text => text.AddContent(104, product.Quantity));
            RenderTextItem(grid, 106, 6, ProductStyle, text => text.AddContent(112, product.Name));
            RenderTextItem(grid, 114, 4, "text-align:right; " + ProductStyle,
                text => text.AddContent(120, CultureInfoExtensions.Currency(product.Price, StoreCultureInfo)));

            // Entries without choices skip straight to the spacer. A non-null but empty list also
            // adds no rows.
            if (product.Choices != null)
            {
                foreach (var choice in product.Choices)
                {
                    // An empty xs 2 item fills the quantity column, so the choice name lines up
                    // under the product name.
                    grid.OpenComponent<MudItem>(121);
                    grid.AddAttribute(122, "xs", 2);
                    grid.AddAttribute(123, "style", ChoiceStyle);
                    grid.CloseComponent();

                    RenderTextItem(grid, 125, 6, ChoiceStyle, text => text.AddContent(131, choice.Name));
                    RenderTextItem(grid, 133, 4, "text-align:right; " + ChoiceStyle,
                        text => text.AddContent(139, CultureInfoExtensions.Currency(choice.Price, StoreCultureInfo)));
                }
            }

            // An xs 12 item takes a whole row on its own and separates one entry from the next.
            grid.OpenComponent<MudItem>(140);
            grid.AddAttribute(141, "xs", 12);
            grid.AddAttribute(142, "style", ProductStyle);
            grid.CloseComponent();
        }
    }

    /// <summary>
    /// Two half-width cells: the localized label on the left and the right-aligned sum on the
    /// right.
    /// </summary>
    private void RenderTotal(RenderTreeBuilder grid)
    {
        // The total sums only each entry's own Price. The choice prices listed in RenderProducts
        // are shown but not added here.
        RenderTextItem(grid, 148, 6, TotalStyle,
            text => text.AddContent(154, (string)L["DalleRio.Web.Client.Pages.CustomerScreen.Total"]));
        RenderTextItem(grid, 156, 6, "text-align:right; " + TotalStyle,
            text => text.AddContent(162, CultureInfoExtensions.Currency(ShoppingCarts.Sum(x => x.Price), StoreCultureInfo)));
    }

    /// <summary>
    /// Wraps a text fragment in a MudItem of width xs containing a styled MudText. It uses sequence
    /// through sequence + 5, so each caller must leave at least that range free before its next
    /// number.
    /// </summary>
    private static void RenderTextItem(RenderTreeBuilder grid, int sequence, int xs, string style, RenderFragment text)
    {
        grid.OpenComponent<MudItem>(sequence);
        grid.AddAttribute(sequence + 1, "xs", xs);
        grid.AddAttribute(sequence + 2, "ChildContent", (RenderFragment)(item =>
        {
            item.OpenComponent<MudText>(sequence + 3);
            item.AddAttribute(sequence + 4, "style", style);
            item.AddAttribute(sequence + 5, "ChildContent", text);
            item.CloseComponent();
        }));
        grid.CloseComponent();
    }
}
