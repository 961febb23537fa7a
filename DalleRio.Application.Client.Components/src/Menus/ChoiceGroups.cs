/*
 * Renders a dialog for configuring one menu product. The choice groups appear as buttons on the
 * left, a running overview of picks, discounts and totals appears on the right, and an action row
 * sits below. FlatProduct supplies the catalog of groups, choices, discounts and the product
 * quantity. SelectedProduct holds the picked choices and the remark, and both are read again on
 * every render. Each button hands off to a handler inherited from ChoiceGroupsBase, and the
 * component renders again after it, so expansion, counters, disabled states and totals always
 * reflect the state the handler left behind.
 */
using DalleRio.Application.Client.Components.Mud.Cards;
using DalleRio.Application.Client.Components.Mud.Flex;
using DalleRio.Application.Client.Options;
using DalleRio.Application.Localization;
using DalleRio.Application.Menu;
using DalleRio.Application.Menu.Flat;
using Microsoft.Extensions.Localization;
using MudBlazor;
using System.Linq;
using DalleRio.Application.Client.Components.Menus.Model;
using Color = MudBlazor.Color;
using Icon = DalleRio.Application.Client.Icon;

namespace DalleRio.Application.Client.Components.Menus
{
    /// <summary>
    /// Contains only the markup logic. The product objects, the remark flags, the totals and every
    /// handler called below are members of ChoiceGroupsBase, so a change in behavior is made there
    /// and a change in layout is made here.
    /// </summary>
    public class ChoiceGroups : ChoiceGroupsBase
    {
        /// <summary>
        /// Builds the whole dialog as nested RenderFragment lambdas, each with its own builder for
        /// the child content of the component that owns it. The integer passed to every Open, Add
        /// and Close call is a sequence number, which the renderer uses to diff one render against
        /// the next. Each call site therefore keeps a fixed, unique value, and a frame inserted
        /// anywhere needs a number of its own rather than one borrowed from a neighbor. The lambdas
        /// run when their parent component renders its content, so they read state at that moment.
        /// </summary>
        protected override void BuildRenderTree(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // Nothing is rendered until the product is set. Every section below reads FlatProduct
            // without further null checks.
            if ((global::System.Object)FlatProduct == (global::System.Object)null)
            {
                // Returning before any frame is opened yields an empty tree rather than a
                // half-built dialog. When FlatProduct is assigned later and the component renders
                // again, the whole dialog appears in one pass.
                return;
            }

            // The dialog has three regions: choice groups on the left, the running overview on the
            // right, and the action row across the full width.
            __builder.OpenComponent<global::MudBlazor.MudDialog>(0);
            // This class name is the only hook the markup gives a stylesheet for the dialog as a
            // whole, so renaming it detaches any rule that targets it.
            __builder.AddAttribute(1, "Class", (string)("dallerio-dialog"));
            // All three regions, including the Cancel, Discount, Comment and Save buttons, go into
            // DialogContent. No separate actions fragment is supplied, so the button row is the
            // last item of the content grid and shares its layout rules.
            __builder.AddAttribute(2, "DialogContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                // A single MudGrid holds the left column, the right column and the full-width
                // action row, so all three wrap as siblings of the same 12-column grid.
                __builder2.OpenComponent<global::MudBlazor.MudGrid>(3);
                __builder2.AddAttribute(4, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    // The left region holds one card per choice group. Its container has its own
                    // scroll, so the overview on the right does not move when the list is long.
                    __builder3.OpenComponent<global::MudBlazor.MudItem>(5);
                    // Seven columns for the choice list and five for the overview add up to the 12
                    // of a grid row. At medium width and above the two regions sit side by side,
                    // and the action row, which spans 12, starts a new line under them.
                    __builder3.AddAttribute(6, "md", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(7));
                    __builder3.AddAttribute(7, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<global::MudBlazor.MudContainer>(8);
                        // px-0 lets the group cards run to the column edges. overflow-y-scroll
                        // keeps a scrollbar track even when the list is short, so the column does
                        // not change width when a card expands past the height limit.
                        __builder4.AddAttribute(9, "Class", (string)("px-0 overflow-y-scroll"));
                        // The fixed offset keeps the choice list scrolling inside the dialog
                        // instead of growing past the viewport.
                        __builder4.AddAttribute(10, "Style", (string)("max-height:calc(100vh - 300px);"));
                        // This fragment is evaluated whenever the container renders, so it loops
                        // over FlatProduct's groups afresh each time and picks up any change in
                        // their number or DisplayOrder.
                        __builder4.AddAttribute(11, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            // Groups come from the menu product (FlatProduct) in DisplayOrder. The
                            // picked state is read from SelectedProduct by matching group Id.
                            foreach (var group in FlatProduct.ChoiceGroups.OrderBy(x => x.DisplayOrder))
                            {
                                // Each group becomes one card. The title holds the group name and
                                // counter, and the body holds a wrapping row of choice buttons.
                                // The group and choice objects captured by the lambdas below are
                                // the loop variables of this render, so the handlers act on the
                                // items that were drawn.
                                __builder5.OpenComponent<global::DalleRio.Application.Client.Components.Mud.Cards.MudStandardCard>(12);
                                // Expansion is allowed here by a constant. Whether the card is
                                // open at a given moment is decided by the computed IsExpanded
                                // value that follows.
                                __builder5.AddAttribute(13, "IsExpansible", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                                // A group stays expanded until the units picked across its choices
                                // equal MaximalCount exactly. If it holds 2 units with
                                // MaximalCount 2, it collapses. With 1 unit it stays open. With
                                // MaximalCount 0 it never reaches equality once anything is
                                // picked, so an unlimited group stays open.
                                __builder5.AddAttribute(14, "IsExpanded", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(SelectedProduct.ChoiceGroups.Where(x => x.Id == group.Id).Sum(x => x.Choices.Sum(e => e.SelectedQuantity)) != group.MaximalCount));
                                // The title row places the group name and, when there is a limit,
                                // the counter at opposite ends through SpaceBetween. With no
                                // counter, the name is the only child and sits at the start.
                                __builder5.AddAttribute(15, "TitleContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                    __builder6.OpenComponent<global::DalleRio.Application.Client.Components.Mud.Flex.MudFlex>(16);
                                    __builder6.AddAttribute(17, "Row", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool?>(true));
                                    __builder6.AddAttribute(18, "Justify", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Justify?>(Justify.SpaceBetween));
                                    __builder6.AddAttribute(19, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                        __builder7.OpenComponent<global::MudBlazor.MudText>(20);
                                        __builder7.AddAttribute(21, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                            // AddContent writes the name as a text node, so markup
                                            // characters in a group name are shown literally and
                                            // not interpreted as HTML.
                                            __builder8.AddContent(22, group.Name);
                                        }
                                        ));
                                        __builder7.CloseComponent();
                                        // The counter is shown only for groups with a positive
                                        // limit. A MaximalCount of zero or less is treated as
                                        // having no cap to display.
                                        if (group.MaximalCount > 0)
                                        {
                                            __builder7.OpenComponent<global::MudBlazor.MudText>(23);
                                            // The sum here repeats the one used for IsExpanded. If
                                            // one is changed, for instance to count only certain
                                            // choices, the other must change with it, or the
                                            // counter reads full while the card stays open, or the
                                            // reverse.
                                            __builder7.AddAttribute(24, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                                // The counter sums SelectedQuantity over every
                                                // selected group with this Id, not over the distinct
                                                // choices. For example, 2 cheese plus 1 bacon
                                                // against a limit of 3 shows "(3/3)".
                                                __builder8.AddContent(25, $"({SelectedProduct.ChoiceGroups.Where(x => x.Id == group.Id).Sum(x => x.Choices.Sum(e => e.SelectedQuantity))}/{group.MaximalCount})");
                                            }
                                            ));
                                            __builder7.CloseComponent();
                                        }
                                    }
                                    ));
                                    __builder6.CloseComponent();
                                }
                                ));
                                // The card body places the choice buttons in a flex row that
                                // wraps. A group with more buttons than fit on one line continues
                                // on the next line instead of overflowing the card.
                                __builder5.AddAttribute(26, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                    __builder6.OpenComponent<global::DalleRio.Application.Client.Components.Mud.Flex.MudFlex>(27);
                                    __builder6.AddAttribute(28, "Row", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool?>(true));
                                    __builder6.AddAttribute(29, "Wrap", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool?>(true));
                                    __builder6.AddAttribute(30, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                        // Choices are listed in DisplayOrder. The overview on the
                                        // right lists picked choices in their stored order
                                        // instead.
                                        foreach (var choice in group.Choices.OrderBy(x => x.DisplayOrder))
                                        {
                                            // Each choice sits in its own grid item with pa-2
                                            // padding, which spaces the buttons evenly inside the
                                            // wrapped row.
                                            __builder7.OpenComponent<global::MudBlazor.MudItem>(31);
                                            __builder7.AddAttribute(32, "Class", (string)("pa-2"));
                                            // Button column widths come from the configured button
                                            // size, so choice buttons match the product buttons
                                            // elsewhere.
                                            __builder7.AddAttribute(33, "xs", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(ProductButtonSizeType.GetButtonXsSize()));
                                            // The three spans are read from ProductButtonSizeType
                                            // on every render, so a change to that setting resizes
                                            // all choice buttons at the next render. Each value is
                                            // a column count out of 12 for its breakpoint. For
                                            // example, a span of 4 gives three buttons per line at
                                            // that width.
                                            __builder7.AddAttribute(34, "sm", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(ProductButtonSizeType.GetButtonSmSize()));
                                            __builder7.AddAttribute(35, "md", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(ProductButtonSizeType.GetButtonMdSize()));
                                            __builder7.AddAttribute(36, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                                __builder8.OpenComponent<global::MudBlazor.MudButton>(37);
                                                __builder8.AddAttribute(38, "Variant", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Variant>(Variant.Outlined));
                                                // IsDisabled decides per group and choice whether
                                                // another pick is allowed. The button only reflects
                                                // that result; SelectChoice is expected to apply the
                                                // same rule.
                                                __builder8.AddAttribute(39, "Disabled", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(IsDisabled(group, choice)));
                                                __builder8.AddAttribute(40, "Color", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Color>(Color.Secondary));
                                                // The click handler is a synchronous lambda, and the
                                                // component renders again after it returns. C# gives
                                                // each foreach iteration its own group and choice
                                                // variables, so every button passes its own pair to
                                                // SelectChoice, not the last pair of the loop.
                                                __builder8.AddAttribute(41, "OnClick", (global::Microsoft.AspNetCore.Components.EventCallback<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>)global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, 
                                                                        _ => {
                                                                        SelectChoice(group, choice);
                                                                        }
                                                                    ));
                                                // A CSS hook for the button's appearance only.
                                                // Nothing in this markup reads it, and it has no
                                                // effect on the click or disabled logic.
                                                __builder8.AddAttribute(42, "Class", (string)("menu-product-button"));
                                                __builder8.AddAttribute(43, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder9) => {
                                                    // Zero spacing with centered justification stacks
                                                    // the name directly above the price in the middle of
                                                    // the button.
                                                    __builder9.OpenComponent<global::MudBlazor.MudStack>(44);
                                                    __builder9.AddAttribute(45, "Spacing", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(0));
                                                    __builder9.AddAttribute(46, "Justify", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Justify?>(Justify.Center));
                                                    __builder9.AddAttribute(47, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder10) => {
                                                        // choice.Name must not be null, because its Length
                                                        // is read for the tooltip text and the name is
                                                        // passed to Truncate for display. RootStyle styles
                                                        // the element the tooltip wraps around the name, and
                                                        // margin:auto centers it horizontally within the
                                                        // stack.
                                                        __builder10.OpenComponent<global::MudBlazor.MudTooltip>(48);
                                                        __builder10.AddAttribute(49, "RootStyle", (string)("margin:auto;"));
                                                        // The tooltip text is set only when the name is
                                                        // longer than 40 characters, which is the same
                                                        // length the visible text is cut to below. Shorter
                                                        // names get an empty tooltip.
                                                        __builder10.AddAttribute(50, "Text", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(choice.Name.Length > 40 ? choice.Name: string.Empty));
                                                        // Placement.Start opens the tooltip on the start
                                                        // side of the button, so the full name shows beside
                                                        // the cut one.
                                                        __builder10.AddAttribute(51, "Placement", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Placement>(Placement.Start));
                                                        __builder10.AddAttribute(52, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder11) => {
                                                            __builder11.OpenComponent<global::MudBlazor.MudText>(53);
                                                            // Typo.button gives the name the same typography as
                                                            // the price line below it, so the two lines read as
                                                            // one caption.
                                                            __builder11.AddAttribute(54, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(Typo.button));
                                                            __builder11.AddAttribute(55, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder12) => {
                                                                // The cut length must match the 40 used for the
                                                                // tooltip test above. Otherwise, some names would be
                                                                // cut without a tooltip, or given a tooltip they
                                                                // don't need.
                                                                __builder12.AddContent(56, choice.Name.Truncate(40, "..."));
                                                            }
                                                            ));
                                                            __builder11.CloseComponent();
                                                        }
                                                        ));
                                                        __builder10.CloseComponent();
                                                        // Whitespace markup between the tooltip and the
                                                        // price text. It shows nothing visible, but it holds
                                                        // a sequence number of its own, like any other
                                                        // frame.
                                                        __builder10.AddMarkupContent(57, "\n\n                                                    ");
                                                        __builder10.OpenComponent<global::MudBlazor.MudText>(58);
                                                        __builder10.AddAttribute(59, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(Typo.button));
                                                        __builder10.AddAttribute(60, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder11) => {
                                                            // Every amount in this dialog goes through Currency
                                                            // with the same StoreCultureInfo. Choice prices,
                                                            // product prices, line amounts and totals therefore
                                                            // share one format and one culture, and changing the
                                                            // culture changes all of them together.
                                                            __builder11.AddContent(61, choice.Price.Currency(StoreCultureInfo));
                                                        }
                                                        ));
                                                        __builder10.CloseComponent();
                                                    }
                                                    ));
                                                    __builder9.CloseComponent();
                                                }
                                                ));
                                                __builder8.CloseComponent();
                                                // The chip row is added after the button is closed,
                                                // so it sits beside the button inside the same grid
                                                // item, and clicks on it never reach SelectChoice.
                                                // The row renders only when at least one of the two
                                                // flag sets is not None, so a choice without
                                                // allergens or labels adds no extra row under its
                                                // button.
                                                if (choice.Allergens != Allergens.None || choice.Labels != Labels.None)
                                                {
                                                    __builder8.OpenComponent<global::DalleRio.Application.Client.Components.Mud.Flex.MudFlex>(62);
                                                    __builder8.AddAttribute(63, "Row", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool?>(true));
                                                    // With no allergens, only the label chip is
                                                    // rendered, so it is pushed to the end. With both
                                                    // kinds, SpaceBetween puts allergens left and labels
                                                    // right.
                                                    __builder8.AddAttribute(64, "Justify", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Justify?>(choice.Allergens == Allergens.None ? Justify.FlexEnd : Justify.SpaceBetween));
                                                    // The negative top margin pulls the chip row up over
                                                    // the lower edge of the button above it.
                                                    __builder8.AddAttribute(65, "Class", (string)("mt-n5"));
                                                    __builder8.AddAttribute(66, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder9) => {
                                                        // Each chip renders only when its own flag set is
                                                        // not None. A choice with labels but no allergens
                                                        // gets just the label chip, and the FlexEnd
                                                        // justification chosen above moves that chip to the
                                                        // right.
                                                        if (choice.Allergens != Allergens.None)
                                                        {
                                                            // The flags are expanded once and reused for the
                                                            // tooltip, the icons and the overflow count. ToFlags
                                                            // is enumerated several times here, so its result
                                                            // must be repeatable.
                                                            var flags = choice.Allergens.ToFlags();
                                                            // The tooltip wraps the whole chip, so hovering
                                                            // anywhere on the icons or on the overflow badge
                                                            // shows the complete list of allergens.
                                                            __builder9.OpenComponent<global::MudBlazor.MudTooltip>(67);
                                                            // The tooltip lists every flag by its localized
                                                            // name, including the ones hidden behind the "+n"
                                                            // badge.
                                                            __builder9.AddAttribute(68, "Text", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(string.Join(", ", flags.Select(i => L[i.GetFullyQualifiedName()]))));
                                                            __builder9.AddAttribute(69, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder10) => {
                                                                // Both chips use Color.Info. Allergen and label
                                                                // chips are told apart only by their icons and
                                                                // tooltips, not by color.
                                                                __builder10.OpenComponent<global::MudBlazor.MudChip<string>>(70);
                                                                __builder10.AddAttribute(71, "Color", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Color>(MudBlazor.Color.Info));
                                                                __builder10.AddAttribute(72, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder11) => {
                                                                    // When a choice has more than three flags, only two
                                                                    // icons are drawn, so the "+n" badge has room. For
                                                                    // example, 5 flags show 2 icons and "+3". With
                                                                    // exactly 3 flags, all three icons are drawn and
                                                                    // there is no badge.
                                                                    foreach (var i in flags.Take(flags.Count() > 3 ? 2 : 3))
                                                                    {
                                                                        // Each drawn flag becomes one image of fixed width.
                                                                        // Its URL comes from the path helper, fed the
                                                                        // upper-cased member name and the file extension
                                                                        // given as the second argument.
                                                                        __builder11.OpenComponent<global::MudBlazor.MudImage>(73);
                                                                        // Icon file names are built from the enum member
                                                                        // name in upper case. Renaming an Allergens member
                                                                        // changes the image path it loads.
                                                                        __builder11.AddAttribute(74, "Src", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(BunnyCDNPublicPaths.MenuAllergenIcons(i.ToString().ToUpperInvariant(), "png")));
                                                                        // Alt uses the raw enum member name, while the
                                                                        // tooltip uses the localized name. If an image fails
                                                                        // to load, or a screen reader reads it, the member
                                                                        // name is what appears.
                                                                        __builder11.AddAttribute(75, "Alt", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(i.ToString()));
                                                                        // At 30 pixels per icon, a chip holds at most three
                                                                        // icon widths. That is either three icons, or two
                                                                        // icons followed by the badge text.
                                                                        __builder11.AddAttribute(76, "Width", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int?>(30));
                                                                        __builder11.CloseComponent();
                                                                    }
                                                                    // The badge uses the same greater-than-three test as
                                                                    // the Take, so it appears exactly when only two
                                                                    // icons were drawn, and never alongside three.
                                                                    if (flags.Count() > 3)
                                                                    {
                                                                        // ml-1 leaves a small gap between the last icon and
                                                                        // the badge, so the plus sign does not touch the
                                                                        // image.
                                                                        __builder11.OpenComponent<global::MudBlazor.MudText>(77);
                                                                        __builder11.AddAttribute(78, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(Typo.button));
                                                                        __builder11.AddAttribute(79, "Class", (string)("ml-1"));
                                                                        __builder11.AddAttribute(80, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder12) => {
                                                                            // The plus sign is written as markup, and the number
                                                                            // follows as separate content. Together they read,
                                                                            // for example, as "+4" when a choice carries six
                                                                            // flags.
                                                                            __builder12.AddMarkupContent(81, "\n                                                                        +");
                                                                            // The badge counts the flags not drawn, so it must
                                                                            // stay in step with the Take above. Four flags show
                                                                            // 2 icons and "+2".
                                                                            __builder12.AddContent(82, flags.Count() - 2);
                                                                        }
                                                                        ));
                                                                        __builder11.CloseComponent();
                                                                    }
                                                                }
                                                                ));
                                                                __builder10.CloseComponent();
                                                            }
                                                            ));
                                                            __builder9.CloseComponent();
                                                        }
                                                        if (choice.Labels != Labels.None)
                                                        {
                                                            // Labels are expanded the same way as allergens,
                                                            // once per render. The result is then read for the
                                                            // tooltip, the icons and the overflow count.
                                                            var flags = choice.Labels.ToFlags();
                                                            __builder9.OpenComponent<global::MudBlazor.MudTooltip>(83);
                                                            // Label names are localized with the same key scheme
                                                            // as allergens. Each flag's fully qualified name is
                                                            // the localizer key, and the results are joined with
                                                            // a comma and a space.
                                                            __builder9.AddAttribute(84, "Text", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(string.Join(", ", flags.Select(i => L[i.GetFullyQualifiedName()]))));
                                                            __builder9.AddAttribute(85, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder10) => {
                                                                // Same color as the allergen chip. Only the flag
                                                                // type and the icon path helper differ between the
                                                                // two chips.
                                                                __builder10.OpenComponent<global::MudBlazor.MudChip<string>>(86);
                                                                __builder10.AddAttribute(87, "Color", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Color>(MudBlazor.Color.Info));
                                                                __builder10.AddAttribute(88, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder11) => {
                                                                    // This uses the same two-or-three rule as the
                                                                    // allergen chip, so label and allergen chips line up
                                                                    // in width.
                                                                    foreach (var i in flags.Take(flags.Count() > 3 ? 2 : 3))
                                                                    {
                                                                        __builder11.OpenComponent<global::MudBlazor.MudImage>(89);
                                                                        // Label icons follow the same upper-case naming rule
                                                                        // as allergen icons, but use their own path helper.
                                                                        __builder11.AddAttribute(90, "Src", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(BunnyCDNPublicPaths.MenuLabelIcons(i.ToString().ToUpperInvariant(), "png")));
                                                                        // As with allergens, the alt text is the raw member
                                                                        // name, not the localized one.
                                                                        __builder11.AddAttribute(91, "Alt", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(i.ToString()));
                                                                        __builder11.AddAttribute(92, "Width", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int?>(30));
                                                                        __builder11.CloseComponent();
                                                                    }
                                                                    // The badge test and count mirror the allergen chip.
                                                                    // Changing the two-or-three rule means changing it
                                                                    // in both chips, in both Take calls and in both
                                                                    // subtractions.
                                                                    if (flags.Count() > 3)
                                                                    {
                                                                        __builder11.OpenComponent<global::MudBlazor.MudText>(93);
                                                                        __builder11.AddAttribute(94, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(Typo.button));
                                                                        __builder11.AddAttribute(95, "Class", (string)("ml-1"));
                                                                        __builder11.AddAttribute(96, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder12) => {
                                                                            __builder12.AddMarkupContent(97, "\n                                                                        +");
                                                                            // The overflow count is flags minus the two drawn
                                                                            // icons, matching the Take on line 181.
                                                                            __builder12.AddContent(98, flags.Count() - 2);
                                                                        }
                                                                        ));
                                                                        __builder11.CloseComponent();
                                                                    }
                                                                }
                                                                ));
                                                                __builder10.CloseComponent();
                                                            }
                                                            ));
                                                            __builder9.CloseComponent();
                                                        }
                                                    }
                                                    ));
                                                    __builder8.CloseComponent();
                                                }
                                            }
                                            ));
                                            __builder7.CloseComponent();
                                        }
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
                    // Whitespace between the left and right regions. It produces no visible output
                    // but keeps its own sequence number.
                    __builder3.AddMarkupContent(99, "\n            ");
                    // The overview takes the remaining five of the twelve columns beside the
                    // choice list.
                    __builder3.OpenComponent<global::MudBlazor.MudItem>(100);
                    __builder3.AddAttribute(101, "md", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(5));
                    __builder3.AddAttribute(102, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        // IsExpansible is false here and true on the group cards. The overview
                        // card is also given no IsExpanded value, unlike the group cards.
                        __builder4.OpenComponent<global::DalleRio.Application.Client.Components.Mud.Cards.MudStandardCard>(103);
                        __builder4.AddAttribute(104, "IsExpansible", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(false));
                        __builder4.AddAttribute(105, "Title", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(L["Overview"]));
                        __builder4.AddAttribute(106, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            // The header row spans 3 + 4 + 2 + 2 + 1 = 12 columns: an empty cell
                            // over the quantity controls, then Info, Price and Amount, then an
                            // empty cell over the delete buttons. Every row below uses the same
                            // widths, so changing one column means changing it in the header, the
                            // product row and the choice rows alike.
                            __builder5.OpenComponent<global::MudBlazor.MudGrid>(107);
                            __builder5.AddAttribute(108, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::MudBlazor.MudItem>(109);
                                __builder6.AddAttribute(110, "md", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(3));
                                // An empty item kept only for its width, so the Info heading lines
                                // up with the names in the rows below.
                                __builder6.CloseComponent();
                                __builder6.AddMarkupContent(111, "\n                        ");
                                __builder6.OpenComponent<global::MudBlazor.MudItem>(112);
                                __builder6.AddAttribute(113, "md", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(4));
                                __builder6.AddAttribute(114, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.OpenComponent<global::MudBlazor.MudText>(115);
                                    __builder7.AddAttribute(116, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(Typo.input));
                                    __builder7.AddAttribute(117, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                        __builder8.AddContent(118, L["Info"]);
                                    }
                                    ));
                                    __builder7.CloseComponent();
                                }
                                ));
                                __builder6.CloseComponent();
                                __builder6.AddMarkupContent(119, "\n                        ");
                                __builder6.OpenComponent<global::MudBlazor.MudItem>(120);
                                __builder6.AddAttribute(121, "md", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(2));
                                __builder6.AddAttribute(122, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.OpenComponent<global::MudBlazor.MudText>(123);
                                    __builder7.AddAttribute(124, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(Typo.input));
                                    __builder7.AddAttribute(125, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                        __builder8.AddContent(126, L["Price"]);
                                    }
                                    ));
                                    __builder7.CloseComponent();
                                }
                                ));
                                __builder6.CloseComponent();
                                __builder6.AddMarkupContent(127, "\n                        ");
                                __builder6.OpenComponent<global::MudBlazor.MudItem>(128);
                                __builder6.AddAttribute(129, "md", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(2));
                                __builder6.AddAttribute(130, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.OpenComponent<global::MudBlazor.MudText>(131);
                                    __builder7.AddAttribute(132, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(Typo.input));
                                    __builder7.AddAttribute(133, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                        __builder8.AddContent(134, L["Amount"]);
                                    }
                                    ));
                                    __builder7.CloseComponent();
                                }
                                ));
                                __builder6.CloseComponent();
                                __builder6.AddMarkupContent(135, "\n                        ");
                                __builder6.OpenComponent<global::MudBlazor.MudItem>(136);
                                __builder6.AddAttribute(137, "md", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(1));
                                // An empty one-column cell that sits over the per-row delete
                                // buttons.
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(138, "\n                    ");
                            __builder5.OpenComponent<global::MudBlazor.MudContainer>(139);
                            // overflow-x-hidden clips anything wider than the column.
                            // overflow-y-auto shows a vertical scrollbar only when the rows exceed
                            // the height set on the next line.
                            __builder5.AddAttribute(140, "Class", (string)("px-0 overflow-x-hidden overflow-y-auto"));
                            // The overview body scrolls inside a height tied to the viewport, so
                            // the totals and action row below stay visible.
                            __builder5.AddAttribute(141, "Style", (string)("height:calc(100vh - 500px);"));
                            __builder5.AddAttribute(142, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                // A heading row for the product itself, with three empty columns
                                // and then a label across the remaining nine. The group headings
                                // below copy this split, so their names line up with it.
                                __builder6.OpenComponent<global::MudBlazor.MudGrid>(143);
                                __builder6.AddAttribute(144, "Spacing", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(0));
                                __builder6.AddAttribute(145, "Class", (string)("pt-1"));
                                __builder6.AddAttribute(146, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.OpenComponent<global::MudBlazor.MudItem>(147);
                                    __builder7.AddAttribute(148, "md", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(3));
                                    __builder7.CloseComponent();
                                    __builder7.AddMarkupContent(149, "\n                            ");
                                    __builder7.OpenComponent<global::MudBlazor.MudItem>(150);
                                    __builder7.AddAttribute(151, "md", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(9));
                                    __builder7.AddAttribute(152, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                        __builder8.OpenComponent<global::MudBlazor.MudText>(153);
                                        __builder8.AddAttribute(154, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(Typo.body2));
                                        __builder8.AddAttribute(155, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder9) => {
                                            // Raw b and i elements make the label bold and italic.
                                            // The group headings use the same pair of elements.
                                            __builder9.OpenElement(156, "b");
                                            __builder9.OpenElement(157, "i");
                                            __builder9.AddContent(158, L["Product"]);
                                            __builder9.CloseElement();
                                            __builder9.CloseElement();
                                        }
                                        ));
                                        __builder8.CloseComponent();
                                    }
                                    ));
                                    __builder7.CloseComponent();
                                }
                                ));
                                __builder6.CloseComponent();
                                __builder6.AddMarkupContent(159, "\n                        ");
                                // The product row uses the header's 3 + 4 + 2 + 2 + 1 layout:
                                // quantity controls, name, unit price, line amount, and an empty
                                // cell where choice rows have their delete button.
                                __builder6.OpenComponent<global::MudBlazor.MudGrid>(160);
                                __builder6.AddAttribute(161, "Spacing", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(2));
                                __builder6.AddAttribute(162, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.OpenComponent<global::MudBlazor.MudItem>(163);
                                    __builder7.AddAttribute(164, "md", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(3));
                                    __builder7.AddAttribute(165, "Class", (string)("align-self-center"));
                                    __builder7.AddAttribute(166, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                        __builder8.OpenComponent<global::DalleRio.Application.Client.Components.Mud.Flex.MudFlex>(167);
                                        __builder8.AddAttribute(168, "Row", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool?>(true));
                                        __builder8.AddAttribute(169, "Justify", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Justify?>(Justify.Center));
                                        __builder8.AddAttribute(170, "AlignItems", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.AlignItems?>(AlignItems.Center));
                                        __builder8.AddAttribute(171, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder9) => {
                                            __builder9.OpenComponent<global::MudBlazor.MudIconButton>(172);
                                            __builder9.AddAttribute(173, "Icon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(Icons.Material.Filled.Remove));
                                            __builder9.AddAttribute(174, "Variant", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Variant>(Variant.Outlined));
                                            __builder9.AddAttribute(175, "Color", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Color>(Color.Primary));
                                            __builder9.AddAttribute(176, "Size", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Size>(Size.Small));
                                            // Edge.False applies no edge offset to the icon
                                            // button, so the minus and plus buttons keep equal
                                            // spacing around the quantity.
                                            __builder9.AddAttribute(177, "Edge", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Edge>(Edge.False));
                                            // IsDisableReduceButton guards the product quantity
                                            // from going below whatever floor the base class
                                            // enforces.
                                            __builder9.AddAttribute(178, "Disabled", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(IsDisableReduceButton()));
                                            __builder9.AddAttribute(179, "OnClick", (global::Microsoft.AspNetCore.Components.EventCallback<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>)global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, 
                                                                    _ => ReduceProductQuantity(FlatProduct)
                                                                ));
                                            __builder9.CloseComponent();
                                            __builder9.AddMarkupContent(180, "\n                                    ");
                                            __builder9.OpenComponent<global::MudBlazor.MudText>(181);
                                            __builder9.AddAttribute(182, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(Typo.input));
                                            __builder9.AddAttribute(183, "Align", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Align>(Align.Center));
                                            // A fixed width keeps the plus button in the same
                                            // place as the quantity changes.
                                            __builder9.AddAttribute(184, "Style", (string)("width:20px"));
                                            __builder9.AddAttribute(185, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder10) => {
                                                // This is the quantity of the whole line. Every
                                                // option and line total below is multiplied by it.
                                                __builder10.AddContent(186, FlatProduct.SelectedQuantity);
                                            }
                                            ));
                                            __builder9.CloseComponent();
                                            __builder9.AddMarkupContent(187, "\n                                    ");
                                            __builder9.OpenComponent<global::MudBlazor.MudIconButton>(188);
                                            __builder9.AddAttribute(189, "Icon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(Icons.Material.Filled.Add));
                                            __builder9.AddAttribute(190, "Variant", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Variant>(Variant.Outlined));
                                            __builder9.AddAttribute(191, "Color", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Color>(Color.Primary));
                                            __builder9.AddAttribute(192, "Size", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Size>(Size.Small));
                                            __builder9.AddAttribute(193, "Edge", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Edge>(Edge.False));
                                            // Unlike the minus button, this one has no Disabled
                                            // attribute, so raising the product quantity is never
                                            // blocked from this row. The same method name is
                                            // called later with a single choice. This call passes
                                            // the product.
                                            __builder9.AddAttribute(194, "OnClick", (global::Microsoft.AspNetCore.Components.EventCallback<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>)global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, 
                                                                    _ => UpQuantity(FlatProduct)
                                                                ));
                                            __builder9.CloseComponent();
                                        }
                                        ));
                                        __builder8.CloseComponent();
                                    }
                                    ));
                                    __builder7.CloseComponent();
                                    __builder7.AddMarkupContent(195, "\n                            ");
                                    __builder7.OpenComponent<global::MudBlazor.MudItem>(196);
                                    __builder7.AddAttribute(197, "md", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(4));
                                    __builder7.AddAttribute(198, "Class", (string)("align-self-center"));
                                    __builder7.AddAttribute(199, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                        __builder8.OpenComponent<global::MudBlazor.MudText>(200);
                                        __builder8.AddAttribute(201, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(Typo.button));
                                        __builder8.AddAttribute(202, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder9) => {
                                            // The product name is shown in full, with no
                                            // truncation or tooltip, unlike the choice names on
                                            // the buttons.
                                            __builder9.AddContent(203, FlatProduct.Name);
                                        }
                                        ));
                                        __builder8.CloseComponent();
                                    }
                                    ));
                                    __builder7.CloseComponent();
                                    __builder7.AddMarkupContent(204, "\n                            ");
                                    __builder7.OpenComponent<global::MudBlazor.MudItem>(205);
                                    __builder7.AddAttribute(206, "md", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(2));
                                    __builder7.AddAttribute(207, "Class", (string)("align-self-center TableCellNumber"));
                                    __builder7.AddAttribute(208, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                        __builder8.OpenComponent<global::MudBlazor.MudText>(209);
                                        __builder8.AddAttribute(210, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(Typo.button));
                                        __builder8.AddAttribute(211, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder9) => {
                                            // The product's unit price. The next cell multiplies
                                            // it by the quantity.
                                            __builder9.AddContent(212, FlatProduct.Price.Currency(StoreCultureInfo));
                                        }
                                        ));
                                        __builder8.CloseComponent();
                                    }
                                    ));
                                    __builder7.CloseComponent();
                                    __builder7.AddMarkupContent(213, "\n                            ");
                                    __builder7.OpenComponent<global::MudBlazor.MudItem>(214);
                                    __builder7.AddAttribute(215, "md", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(2));
                                    __builder7.AddAttribute(216, "Class", (string)("align-self-center TableCellNumber"));
                                    __builder7.AddAttribute(217, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                        __builder8.OpenComponent<global::MudBlazor.MudText>(218);
                                        __builder8.AddAttribute(219, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(Typo.button));
                                        __builder8.AddAttribute(220, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder9) => {
                                            // The product line total is quantity times unit price.
                                            // For example, 3 × 4.50 gives 13.50. The cast keeps
                                            // the arithmetic in decimal.
                                            __builder9.AddContent(221, ((decimal)FlatProduct.SelectedQuantity * FlatProduct.Price).Currency(StoreCultureInfo));
                                        }
                                        ));
                                        __builder8.CloseComponent();
                                    }
                                    ));
                                    __builder7.CloseComponent();
                                    __builder7.AddMarkupContent(222, "\n                            ");
                                    __builder7.OpenComponent<global::MudBlazor.MudItem>(223);
                                    // An empty cell in the delete column, because the product line
                                    // has no delete button of its own.
                                    __builder7.AddAttribute(224, "md", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(1));
                                    __builder7.CloseComponent();
                                }
                                ));
                                __builder6.CloseComponent();

                                // Only groups that hold at least one picked choice get a heading
                                // in the overview. Empty groups are skipped.
                                var choicesWithProducts = SelectedProduct.ChoiceGroups.Where(x => x.Choices.Any());

                                // Each picked group renders a heading grid, followed by one grid
                                // per picked choice, all as siblings inside the overview
                                // container. Groups and choices appear in the order
                                // SelectedProduct stores them. No key is set on these rows, so
                                // when one disappears, the renderer matches the remaining rows by
                                // position.
                                foreach (var choiceGroup in choicesWithProducts)
                                {
                                    // The group heading uses the same 3 + 9 split as the product
                                    // heading, so group names line up under the product label.
                                    __builder6.OpenComponent<global::MudBlazor.MudGrid>(225);
                                    __builder6.AddAttribute(226, "Spacing", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(0));
                                    __builder6.AddAttribute(227, "Class", (string)("pt-1"));
                                    __builder6.AddAttribute(228, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                        __builder7.OpenComponent<global::MudBlazor.MudItem>(229);
                                        __builder7.AddAttribute(230, "md", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(3));
                                        __builder7.CloseComponent();
                                        __builder7.AddMarkupContent(231, "\n                                ");
                                        __builder7.OpenComponent<global::MudBlazor.MudItem>(232);
                                        __builder7.AddAttribute(233, "md", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(9));
                                        __builder7.AddAttribute(234, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                            __builder8.OpenComponent<global::MudBlazor.MudText>(235);
                                            __builder8.AddAttribute(236, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(Typo.body2));
                                            __builder8.AddAttribute(237, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder9) => {
                                                __builder9.OpenElement(238, "b");
                                                __builder9.OpenElement(239, "i");
                                                __builder9.AddContent(240, choiceGroup.Name);
                                                __builder9.CloseElement();
                                                __builder9.CloseElement();
                                            }
                                            ));
                                            __builder8.CloseComponent();
                                        }
                                        ));
                                        __builder7.CloseComponent();
                                    }
                                    ));
                                    __builder6.CloseComponent();

                                    // One row per choice stored in the group. The loop applies no
                                    // filter, so the overview shows exactly what SelectedProduct
                                    // holds, whatever the quantity.
                                    foreach (var item in choiceGroup.Choices)
                                    {
                                        // The choice row repeats the 3 + 4 + 2 + 2 + 1 layout,
                                        // with the last column holding the delete button.
                                        __builder6.OpenComponent<global::MudBlazor.MudGrid>(241);
                                        __builder6.AddAttribute(242, "Spacing", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(2));
                                        __builder6.AddAttribute(243, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                            __builder7.OpenComponent<global::MudBlazor.MudItem>(244);
                                            __builder7.AddAttribute(245, "md", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(3));
                                            __builder7.AddAttribute(246, "Class", (string)("align-self-center"));
                                            __builder7.AddAttribute(247, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                                __builder8.OpenComponent<global::DalleRio.Application.Client.Components.Mud.Flex.MudFlex>(248);
                                                __builder8.AddAttribute(249, "Row", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool?>(true));
                                                // The same centered minus, quantity and plus
                                                // arrangement as the product row, so both kinds of
                                                // row line up.
                                                __builder8.AddAttribute(250, "Justify", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Justify?>(Justify.Center));
                                                __builder8.AddAttribute(251, "AlignItems", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.AlignItems?>(AlignItems.Center));
                                                __builder8.AddAttribute(252, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder9) => {
                                                    __builder9.OpenComponent<global::MudBlazor.MudIconButton>(253);
                                                    __builder9.AddAttribute(254, "Icon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(Icons.Material.Filled.Remove));
                                                    __builder9.AddAttribute(255, "Variant", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Variant>(Variant.Outlined));
                                                    // The reduce and add buttons are enabled per group,
                                                    // not per choice, so all rows in one group switch
                                                    // together when the group limit is reached.
                                                    __builder9.AddAttribute(256, "Disabled", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(IsDisableReduceQuantityButton(choiceGroup)));
                                                    __builder9.AddAttribute(257, "Color", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Color>(Color.Primary));
                                                    __builder9.AddAttribute(258, "Size", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Size>(Size.Small));
                                                    __builder9.AddAttribute(259, "Edge", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Edge>(Edge.False));
                                                    __builder9.AddAttribute(260, "OnClick", (global::Microsoft.AspNetCore.Components.EventCallback<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>)global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, 
                                                                            _ =>
                                                                            {
                                                                            // ReduceQuantity receives the group as well as the
                                                                            // choice. Both come from this render's loop
                                                                            // variables, so a click targets the row it was drawn
                                                                            // on, even if other rows changed after that.
                                                                            ReduceQuantity(choiceGroup,item);
                                                                            }
                                                                        ));
                                                    __builder9.CloseComponent();
                                                    __builder9.AddMarkupContent(261, "\n                                            ");
                                                    __builder9.OpenComponent<global::MudBlazor.MudText>(262);
                                                    __builder9.AddAttribute(263, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(Typo.input));
                                                    __builder9.AddAttribute(264, "Align", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Align>(Align.Center));
                                                    // The width reserved for the quantity text between
                                                    // the two buttons. It is narrower than the cell used
                                                    // for the product quantity.
                                                    __builder9.AddAttribute(265, "Style", (string)("width:6px"));
                                                    __builder9.AddAttribute(266, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder10) => {
                                                        // The per-choice quantity. The amount cell further
                                                        // along multiplies it by the product quantity as
                                                        // well.
                                                        __builder10.AddContent(267, item.SelectedQuantity);
                                                    }
                                                    ));
                                                    __builder9.CloseComponent();
                                                    __builder9.AddMarkupContent(268, "\n                                            ");
                                                    __builder9.OpenComponent<global::MudBlazor.MudIconButton>(269);
                                                    __builder9.AddAttribute(270, "Icon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(Icons.Material.Filled.Add));
                                                    __builder9.AddAttribute(271, "Variant", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Variant>(Variant.Outlined));
                                                    __builder9.AddAttribute(272, "Color", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Color>(Color.Primary));
                                                    __builder9.AddAttribute(273, "Size", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Size>(Size.Small));
                                                    __builder9.AddAttribute(274, "Edge", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Edge>(Edge.False));
                                                    // Adding is blocked by the group rule, which covers
                                                    // the group limit shown in the header counter.
                                                    __builder9.AddAttribute(275, "Disabled", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(IsDisableUpQuantityButton(choiceGroup)));
                                                    __builder9.AddAttribute(276, "OnClick", (global::Microsoft.AspNetCore.Components.EventCallback<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>)global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, 
                                                                            _ =>
                                                                            {
                                                                            // UpQuantity is passed only the choice. The group's
                                                                            // limit reaches this button through the Disabled
                                                                            // value computed when the row was rendered.
                                                                            UpQuantity(item);
                                                                            }
                                                                        ));
                                                    __builder9.CloseComponent();
                                                }
                                                ));
                                                __builder8.CloseComponent();
                                            }
                                            ));
                                            __builder7.CloseComponent();
                                            __builder7.AddMarkupContent(277, "\n                                    ");
                                            __builder7.OpenComponent<global::MudBlazor.MudItem>(278);
                                            __builder7.AddAttribute(279, "md", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(4));
                                            __builder7.AddAttribute(280, "Class", (string)("align-self-center"));
                                            __builder7.AddAttribute(281, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                                __builder8.OpenComponent<global::MudBlazor.MudText>(282);
                                                __builder8.AddAttribute(283, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(Typo.button));
                                                __builder8.AddAttribute(284, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder9) => {
                                                    // The full choice name, without the truncation and
                                                    // tooltip used on the choice buttons.
                                                    __builder9.AddContent(285, item.Name);
                                                }
                                                ));
                                                __builder8.CloseComponent();
                                            }
                                            ));
                                            __builder7.CloseComponent();
                                            __builder7.AddMarkupContent(286, "\n                                    ");
                                            __builder7.OpenComponent<global::MudBlazor.MudItem>(287);
                                            __builder7.AddAttribute(288, "md", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(2));
                                            __builder7.AddAttribute(289, "Class", (string)("align-self-center TableCellNumber"));
                                            __builder7.AddAttribute(290, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                                __builder8.OpenComponent<global::MudBlazor.MudText>(291);
                                                __builder8.AddAttribute(292, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(Typo.button));
                                                __builder8.AddAttribute(293, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder9) => {
                                                    // The choice's unit price, which does not depend on
                                                    // either quantity.
                                                    __builder9.AddContent(294, item.Price.Currency(StoreCultureInfo));
                                                }
                                                ));
                                                __builder8.CloseComponent();
                                            }
                                            ));
                                            __builder7.CloseComponent();
                                            __builder7.AddMarkupContent(295, "\n                                    ");
                                            __builder7.OpenComponent<global::MudBlazor.MudItem>(296);
                                            __builder7.AddAttribute(297, "md", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(2));
                                            __builder7.AddAttribute(298, "Class", (string)("align-self-center TableCellNumber"));
                                            __builder7.AddAttribute(299, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                                __builder8.OpenComponent<global::MudBlazor.MudText>(300);
                                                __builder8.AddAttribute(301, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(Typo.button));
                                                // The two quantities are multiplied in their own
                                                // type before the cast to decimal. Only that product
                                                // meets the decimal price.
                                                __builder8.AddAttribute(302, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder9) => {
                                                    // An option's line amount scales with both
                                                    // quantities. For example, a product quantity of 2
                                                    // and an option quantity of 3 at 0.50 gives 3.00.
                                                    __builder9.AddContent(303, ((decimal)(FlatProduct.SelectedQuantity * item.SelectedQuantity) * item.Price).Currency(StoreCultureInfo));
                                                }
                                                ));
                                                __builder8.CloseComponent();
                                            }
                                            ));
                                            __builder7.CloseComponent();
                                            __builder7.AddMarkupContent(304, "\n                                        ");
                                            __builder7.OpenComponent<global::MudBlazor.MudItem>(305);
                                            __builder7.AddAttribute(306, "md", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(1));
                                            __builder7.AddAttribute(307, "Class", (string)("align-self-center"));
                                            __builder7.AddAttribute(308, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                                // Delete is a separate action from the minus button.
                                                // It hands the row to RemoveChoiceItem instead of
                                                // ReduceQuantity.
                                                __builder8.OpenComponent<global::MudBlazor.MudIconButton>(309);
                                                __builder8.AddAttribute(310, "Icon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(Icons.Material.Filled.Delete));
                                                __builder8.AddAttribute(311, "Color", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Color>(Color.Error));
                                                // Title gives the icon button a localized hover
                                                // text, because it has no visible label.
                                                __builder8.AddAttribute(312, "Title", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(L["Delete"]));
                                                __builder8.AddAttribute(313, "Size", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Size>(Size.Small));
                                                __builder8.AddAttribute(314, "Edge", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Edge>(Edge.False));
                                                __builder8.AddAttribute(315, "OnClick", (global::Microsoft.AspNetCore.Components.EventCallback<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>)global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, 
                                                                        _ =>
                                                                        {
                                                                        // Removing takes both the group and the choice, so
                                                                        // the choice can be dropped from its own group.
                                                                        RemoveChoiceItem(choiceGroup,item);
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
                                }

                                // The null-conditional check lets a product with a null Discounts
                                // list render with no discount rows.
                                if (FlatProduct.Discounts?.Any() == true)
                                {
                                    // Each discount gets its own expansion panel set with one
                                    // panel. The title shows a quantity, a description and the
                                    // amount, and the body holds the comment, edit and delete
                                    // buttons. The item variable is fresh for each iteration, so
                                    // each delete button removes its own discount.
                                    foreach (var item in FlatProduct.Discounts)
                                    {
                                        __builder6.OpenComponent<global::MudBlazor.MudExpansionPanels>(316);
                                        // No borders and zero elevation let each discount panel
                                        // blend in with the overview rows instead of standing out
                                        // as a separate card.
                                        __builder6.AddAttribute(317, "DisableBorders", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                                        __builder6.AddAttribute(318, "Elevation", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(0));
                                        __builder6.AddAttribute(319, "Class", (string)("pos-shopping-card-line"));
                                        __builder6.AddAttribute(320, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                            __builder7.OpenComponent<global::MudBlazor.MudExpansionPanel>(321);
                                            __builder7.AddAttribute(322, "TitleContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                                __builder8.OpenComponent<global::MudBlazor.MudGrid>(323);
                                                __builder8.AddAttribute(324, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder9) => {
                                                    __builder9.OpenComponent<global::MudBlazor.MudItem>(325);
                                                    // The title grid splits into 3 + 6 + 3 = 12 columns
                                                    // at small width and above. The first cell matches
                                                    // the quantity-control column of the rows above it.
                                                    // At extra small width, each part takes a full line.
                                                    __builder9.AddAttribute(326, "xs", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(12));
                                                    __builder9.AddAttribute(327, "sm", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(3));
                                                    __builder9.AddAttribute(328, "md", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(3));
                                                    __builder9.AddAttribute(329, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder10) => {
                                                        __builder10.OpenComponent<global::MudBlazor.MudStack>(330);
                                                        __builder10.AddAttribute(331, "Justify", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Justify?>(Justify.FlexStart));
                                                        __builder10.AddAttribute(332, "Row", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                                                        __builder10.AddAttribute(333, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder11) => {
                                                            __builder11.OpenComponent<global::MudBlazor.MudIconButton>(334);
                                                            // The invisible buttons hold the same width as the
                                                            // quantity controls, so discount rows line up with
                                                            // product rows.
                                                            __builder11.AddAttribute(335, "Class", (string)("invisible"));
                                                            __builder11.AddAttribute(336, "Icon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(Icons.Material.Filled.Remove));
                                                            __builder11.AddAttribute(337, "Variant", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Variant>(Variant.Outlined));
                                                            __builder11.AddAttribute(338, "Color", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Color>(Color.Primary));
                                                            __builder11.AddAttribute(339, "Size", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Size>(Size.Small));
                                                            __builder11.CloseComponent();
                                                            __builder11.AddMarkupContent(340, "\n                                                        ");
                                                            __builder11.OpenComponent<global::MudBlazor.MudText>(341);
                                                            __builder11.AddAttribute(342, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(Typo.input));
                                                            __builder11.AddAttribute(343, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder12) => {
                                                                // A discount row always shows a fixed quantity of
                                                                // one, whatever the line quantity is.
                                                                __builder12.AddContent(344, "1");
                                                            }
                                                            ));
                                                            __builder11.CloseComponent();
                                                            __builder11.AddMarkupContent(345, "\n                                                        ");
                                                            __builder11.OpenComponent<global::MudBlazor.MudIconButton>(346);
                                                            __builder11.AddAttribute(347, "Class", (string)("invisible"));
                                                            __builder11.AddAttribute(348, "Icon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(Icons.Material.Filled.Add));
                                                            __builder11.AddAttribute(349, "Variant", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Variant>(Variant.Outlined));
                                                            __builder11.AddAttribute(350, "Color", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Color>(Color.Primary));
                                                            __builder11.AddAttribute(351, "Size", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Size>(Size.Small));
                                                            __builder11.CloseComponent();
                                                        }
                                                        ));
                                                        __builder10.CloseComponent();
                                                    }
                                                    ));
                                                    __builder9.CloseComponent();
                                                    __builder9.AddMarkupContent(352, "\n                                                ");
                                                    __builder9.OpenComponent<global::MudBlazor.MudItem>(353);
                                                    __builder9.AddAttribute(354, "xs", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(12));
                                                    __builder9.AddAttribute(355, "sm", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(6));
                                                    __builder9.AddAttribute(356, "md", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(6));
                                                    // mud-info applies the theme's info color class to
                                                    // the two description lines.
                                                    __builder9.AddAttribute(357, "Class", (string)("mud-info"));
                                                    __builder9.AddAttribute(358, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder10) => {
                                                        __builder10.OpenComponent<global::MudBlazor.MudStack>(359);
                                                        __builder10.AddAttribute(360, "Justify", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Justify?>(Justify.FlexStart));
                                                        __builder10.AddAttribute(361, "Spacing", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(0));
                                                        __builder10.AddAttribute(362, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder11) => {
                                                            __builder11.OpenComponent<global::MudBlazor.MudText>(363);
                                                            __builder11.AddAttribute(364, "Style", (string)("font-weight: bold; font-size: 12px;font-style:italic"));
                                                            __builder11.AddAttribute(365, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder12) => {
                                                                // The title line joins a fixed prefix and the
                                                                // product name as two separate text nodes, with the
                                                                // name encoded like any other content.
                                                                __builder12.AddContent(366, "Discount for ");
                                                                __builder12.AddContent(367, FlatProduct.Name);
                                                            }
                                                            ));
                                                            __builder11.CloseComponent();
                                                            __builder11.AddMarkupContent(368, "\n                                                        ");
                                                            __builder11.OpenComponent<global::MudBlazor.MudText>(369);
                                                            __builder11.AddAttribute(370, "Style", (string)("font-size:12px; color: #777;"));
                                                            // Percentage is nullable. GetValueOrDefault turns
                                                            // null into 0, and Value is read only after the
                                                            // greater-than-zero test has passed, so Value is
                                                            // never read when it is null.
                                                            __builder11.AddAttribute(371, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder12) => {
                                                                // A positive percentage is shown rounded to a whole
                                                                // percent. For example, 12.5 is shown as "12%" under
                                                                // banker's rounding and 13.5 as "14%". Otherwise,
                                                                // the fixed amount is shown. A null or zero
                                                                // percentage falls to the value text.
                                                                __builder12.AddContent(372, item.Percentage.GetValueOrDefault() > 0 ? $"Percentage discount: {decimal.Round(item.Percentage.Value)}%" : "Value discount: " + item.Discount.Currency(StoreCultureInfo));
                                                            }
                                                            ));
                                                            __builder11.CloseComponent();
                                                        }
                                                        ));
                                                        __builder10.CloseComponent();
                                                    }
                                                    ));
                                                    __builder9.CloseComponent();
                                                    __builder9.AddMarkupContent(373, "\n                                                ");
                                                    __builder9.OpenComponent<global::MudBlazor.MudItem>(374);
                                                    __builder9.AddAttribute(375, "xs", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(12));
                                                    __builder9.AddAttribute(376, "sm", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(3));
                                                    __builder9.AddAttribute(377, "md", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(3));
                                                    // The top margin moves the amount cell down relative
                                                    // to the two text lines beside it.
                                                    __builder9.AddAttribute(378, "Style", (string)("margin-top:10px;"));
                                                    __builder9.AddAttribute(379, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder10) => {
                                                        __builder10.OpenComponent<global::MudBlazor.MudStack>(380);
                                                        __builder10.AddAttribute(381, "Justify", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Justify?>(Justify.FlexEnd));
                                                        __builder10.AddAttribute(382, "Style", (string)(""));
                                                        __builder10.AddAttribute(383, "Row", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                                                        __builder10.AddAttribute(384, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder11) => {
                                                            __builder11.OpenComponent<global::MudBlazor.MudText>(385);
                                                            // The amount uses a fixed 13px font, slightly larger
                                                            // than the 12px description lines.
                                                            __builder11.AddAttribute(386, "Style", (string)("font-size: 13px;"));
                                                            __builder11.AddAttribute(387, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder12) => {
                                                                __builder12.AddMarkupContent(388, "\n                                                            - ");
                                                                // The amount deducted is shown with a leading minus,
                                                                // for both percentage and value discounts.
                                                                __builder12.AddContent(389, item.Discount.Currency(StoreCultureInfo));
                                                            }
                                                            ));
                                                            __builder11.CloseComponent();
                                                        }
                                                        ));
                                                        __builder10.CloseComponent();
                                                    }
                                                    ));
                                                    __builder9.CloseComponent();
                                                }
                                                ));
                                                __builder8.CloseComponent();
                                            }
                                            ));
                                            // The panel body is the expanded part: a bordered
                                            // paper with the three discount actions side by side
                                            // in one row.
                                            __builder7.AddAttribute(390, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                                __builder8.OpenComponent<global::MudBlazor.MudPaper>(391);
                                                __builder8.AddAttribute(392, "Outlined", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                                                __builder8.AddAttribute(393, "Class", (string)("mt-3"));
                                                __builder8.AddAttribute(394, "Style", (string)("padding:12px;border:solid;"));
                                                __builder8.AddAttribute(395, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder9) => {
                                                    __builder9.OpenComponent<global::MudBlazor.MudGrid>(396);
                                                    __builder9.AddAttribute(397, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder10) => {
                                                        __builder10.OpenComponent<global::MudBlazor.MudItem>(398);
                                                        __builder10.AddAttribute(399, "xs", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(12));
                                                        __builder10.AddAttribute(400, "sm", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(12));
                                                        __builder10.AddAttribute(401, "md", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(12));
                                                        __builder10.AddAttribute(402, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder11) => {
                                                            __builder11.OpenComponent<global::MudBlazor.MudStack>(403);
                                                            __builder11.AddAttribute(404, "Justify", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Justify?>(Justify.FlexStart));
                                                            __builder11.AddAttribute(405, "Row", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                                                            __builder11.AddAttribute(406, "Spacing", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(7));
                                                            __builder11.AddAttribute(407, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder12) => {
                                                                __builder12.OpenComponent<global::MudBlazor.MudButton>(408);
                                                                // The start icon is the same inline path markup the
                                                                // two comment buttons in the action row use, passed
                                                                // as the icon string.
                                                                __builder12.AddAttribute(409, "StartIcon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>("<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M20 2H4c-1.1 0-2 .9-2 2v12c0 1.1.9 2 2 2h14l4 4V4c0-1.1-.9-2-2-2zm-2 12H6v-2h12v2zm0-3H6V9h12v2zm0-3H6V6h12v2z\"/>"));
                                                                // The comment and edit buttons in the discount panel
                                                                // are always disabled. Only delete acts.
                                                                __builder12.AddAttribute(410, "Disabled", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                                                                __builder12.AddAttribute(411, "Variant", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Variant>(Variant.Outlined));
                                                                __builder12.AddAttribute(412, "Color", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Color>(Color.Secondary));
                                                                __builder12.AddAttribute(413, "Size", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Size>(Size.Small));
                                                                __builder12.AddAttribute(414, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                                    __builder13.AddContent(415, L["Comment"]);
                                                                }
                                                                ));
                                                                __builder12.CloseComponent();
                                                                __builder12.AddMarkupContent(416, "\n                                                            ");
                                                                __builder12.OpenComponent<global::MudBlazor.MudButton>(417);
                                                                __builder12.AddAttribute(418, "StartIcon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(Icons.Material.Filled.Edit));
                                                                __builder12.AddAttribute(419, "Disabled", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                                                                __builder12.AddAttribute(420, "Variant", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Variant>(Variant.Filled));
                                                                __builder12.AddAttribute(421, "Color", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Color>(Color.Primary));
                                                                __builder12.AddAttribute(422, "Size", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Size>(Size.Small));
                                                                __builder12.AddAttribute(423, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                                    __builder13.AddContent(424, L["Edit"]);
                                                                }
                                                                ));
                                                                __builder12.CloseComponent();
                                                                __builder12.AddMarkupContent(425, "\n                                                            ");
                                                                __builder12.OpenComponent<global::MudBlazor.MudButton>(426);
                                                                __builder12.AddAttribute(427, "StartIcon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(Icons.Material.Filled.Delete));
                                                                // RemoveDiscount is given the discount object from
                                                                // this iteration, not an index into the list.
                                                                // Removing one discount therefore cannot shift which
                                                                // discount another button refers to.
                                                                __builder12.AddAttribute(428, "OnClick", (global::Microsoft.AspNetCore.Components.EventCallback<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>)global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, async _ =>
                                                                                        {
                                                                                            // Deleting a discount is awaited, so the rerender
                                                                                            // after the handler sees the updated Discounts list.
                                                                                            await RemoveDiscount(item);
                                                                                        }
                                                                                ));
                                                                __builder12.AddAttribute(429, "Variant", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Variant>(Variant.Outlined));
                                                                __builder12.AddAttribute(430, "Color", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Color>(Color.Error));
                                                                __builder12.AddAttribute(431, "Size", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Size>(Size.Small));
                                                                __builder12.AddAttribute(432, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder13) => {
                                                                    __builder13.AddContent(433, L["Delete"]);
                                                                }
                                                                ));
                                                                __builder12.CloseComponent();
                                                            }
                                                            ));
                                                            __builder11.CloseComponent();
                                                        }
                                                        ));
                                                        __builder10.CloseComponent();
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
                                }
                            }
                            ));
                            __builder5.CloseComponent();
                            // A dotted rule separates the itemized rows above from the three
                            // subtotal rows. It is static markup and involves no component.
                            __builder5.AddMarkupContent(434, "\n                    <hr class=\"border-t-2 border-dotted py-1\">\n                    ");
                            // Each subtotal row uses 7 + 2 + 2 + 1 = 12 columns: a label, a unit
                            // figure, an extended figure and an empty cell under the delete
                            // column.
                            __builder5.OpenComponent<global::MudBlazor.MudGrid>(435);
                            __builder5.AddAttribute(436, "Spacing", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(2));
                            __builder5.AddAttribute(437, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::MudBlazor.MudItem>(438);
                                __builder6.AddAttribute(439, "md", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(7));
                                __builder6.AddAttribute(440, "Class", (string)("TableCellNumber"));
                                __builder6.AddAttribute(441, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.OpenComponent<global::MudBlazor.MudText>(442);
                                    __builder7.AddAttribute(443, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(Typo.button));
                                    __builder7.AddAttribute(444, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                        __builder8.AddContent(445, L["ProductTotal"]);
                                    }
                                    ));
                                    __builder7.CloseComponent();
                                }
                                ));
                                __builder6.CloseComponent();
                                __builder6.AddMarkupContent(446, "\n                        ");
                                __builder6.OpenComponent<global::MudBlazor.MudItem>(447);
                                __builder6.AddAttribute(448, "md", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(2));
                                __builder6.AddAttribute(449, "Class", (string)("TableCellNumber"));
                                __builder6.AddAttribute(450, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.OpenComponent<global::MudBlazor.MudText>(451);
                                    __builder7.AddAttribute(452, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(Typo.button));
                                    __builder7.AddAttribute(453, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                        // The product total row repeats the unit price next to the
                                        // extended amount.
                                        __builder8.AddContent(454, FlatProduct.Price.Currency(StoreCultureInfo));
                                    }
                                    ));
                                    __builder7.CloseComponent();
                                }
                                ));
                                __builder6.CloseComponent();
                                __builder6.AddMarkupContent(455, "\n                        ");
                                __builder6.OpenComponent<global::MudBlazor.MudItem>(456);
                                __builder6.AddAttribute(457, "md", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(2));
                                __builder6.AddAttribute(458, "Class", (string)("TableCellNumber"));
                                __builder6.AddAttribute(459, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.OpenComponent<global::MudBlazor.MudText>(460);
                                    __builder7.AddAttribute(461, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(Typo.button));
                                    __builder7.AddAttribute(462, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                        // This is the same quantity × price product as on line
                                        // 413.
                                        __builder8.AddContent(463, ((decimal)FlatProduct.SelectedQuantity * FlatProduct.Price).Currency(StoreCultureInfo));
                                    }
                                    ));
                                    __builder7.CloseComponent();
                                }
                                ));
                                __builder6.CloseComponent();
                                __builder6.AddMarkupContent(464, "\n                        ");
                                __builder6.OpenComponent<global::MudBlazor.MudItem>(465);
                                __builder6.AddAttribute(466, "md", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(1));
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(467, "\n                    ");
                            // The choices subtotal row places the plain sum of unit prices next to
                            // the quantity-weighted total, in the same columns as the product
                            // subtotal.
                            __builder5.OpenComponent<global::MudBlazor.MudGrid>(468);
                            __builder5.AddAttribute(469, "Spacing", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(2));
                            __builder5.AddAttribute(470, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::MudBlazor.MudItem>(471);
                                __builder6.AddAttribute(472, "md", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(7));
                                __builder6.AddAttribute(473, "Class", (string)("TableCellNumber"));
                                __builder6.AddAttribute(474, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.OpenComponent<global::MudBlazor.MudText>(475);
                                    __builder7.AddAttribute(476, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(Typo.button));
                                    __builder7.AddAttribute(477, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                        __builder8.AddContent(478, L["ChoicesTotal"]);
                                    }
                                    ));
                                    __builder7.CloseComponent();
                                }
                                ));
                                __builder6.CloseComponent();
                                __builder6.AddMarkupContent(479, "\n                        ");
                                __builder6.OpenComponent<global::MudBlazor.MudItem>(480);
                                __builder6.AddAttribute(481, "md", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(2));
                                __builder6.AddAttribute(482, "Class", (string)("TableCellNumber"));
                                __builder6.AddAttribute(483, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.OpenComponent<global::MudBlazor.MudText>(484);
                                    __builder7.AddAttribute(485, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(Typo.button));
                                    // With picks of 1 × 0.50 and 2 × 1.00, this cell shows 0.50 +
                                    // 1.00 = 1.50. At a product quantity of 2, the cell after it
                                    // shows 5.00.
                                    __builder7.AddAttribute(486, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                        // This middle column adds up the unit prices of picked
                                        // choices, one price per choice, without their quantities.
                                        __builder8.AddContent(487, SelectedProduct.ChoiceGroups.Sum(x => x.Choices.Sum(e => e.Price)).Currency(StoreCultureInfo));
                                    }
                                    ));
                                    __builder7.CloseComponent();
                                }
                                ));
                                __builder6.CloseComponent();
                                __builder6.AddMarkupContent(488, "\n                        ");
                                __builder6.OpenComponent<global::MudBlazor.MudItem>(489);
                                __builder6.AddAttribute(490, "md", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(2));
                                __builder6.AddAttribute(491, "Class", (string)("TableCellNumber"));
                                __builder6.AddAttribute(492, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.OpenComponent<global::MudBlazor.MudText>(493);
                                    __builder7.AddAttribute(494, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(Typo.button));
                                    __builder7.AddAttribute(495, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                        // The options total is the product quantity times the sum
                                        // of each option's quantity × price. For example, a
                                        // product quantity of 2 with options 1×0.50 and 2×1.00
                                        // gives 2 × 2.50 = 5.00.
                                        __builder8.AddContent(496, ((decimal)FlatProduct.SelectedQuantity * SelectedProduct.ChoiceGroups.Sum(x => x.Choices.Sum(e => (decimal)e.SelectedQuantity * e.Price))).Currency(StoreCultureInfo));
                                    }
                                    ));
                                    __builder7.CloseComponent();
                                }
                                ));
                                __builder6.CloseComponent();
                                __builder6.AddMarkupContent(497, "\n                        ");
                                __builder6.OpenComponent<global::MudBlazor.MudItem>(498);
                                __builder6.AddAttribute(499, "md", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(1));
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(500, "\n                    ");
                            // The discount row has no unit figure. Its amount cell spans 4
                            // columns, so the row adds up to 7 + 4 + 1 = 12.
                            __builder5.OpenComponent<global::MudBlazor.MudGrid>(501);
                            __builder5.AddAttribute(502, "Spacing", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(2));
                            __builder5.AddAttribute(503, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::MudBlazor.MudItem>(504);
                                __builder6.AddAttribute(505, "md", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(7));
                                __builder6.AddAttribute(506, "Class", (string)("TableCellNumber"));
                                __builder6.AddAttribute(507, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.OpenComponent<global::MudBlazor.MudText>(508);
                                    __builder7.AddAttribute(509, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(Typo.button));
                                    __builder7.AddAttribute(510, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                        __builder8.AddContent(511, L["DiscountTotal"]);
                                    }
                                    ));
                                    __builder7.CloseComponent();
                                }
                                ));
                                __builder6.CloseComponent();
                                __builder6.AddMarkupContent(512, "\n                        ");
                                __builder6.OpenComponent<global::MudBlazor.MudItem>(513);
                                __builder6.AddAttribute(514, "md", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(4));
                                __builder6.AddAttribute(515, "Class", (string)("TableCellNumber"));
                                __builder6.AddAttribute(516, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.OpenComponent<global::MudBlazor.MudText>(517);
                                    __builder7.AddAttribute(518, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(Typo.button));
                                    __builder7.AddAttribute(519, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                        // The discount total comes from the base class and is not
                                        // recomputed here.
                                        __builder8.AddContent(520, TotalDiscountAmount.Currency(StoreCultureInfo));
                                    }
                                    ));
                                    __builder7.CloseComponent();
                                }
                                ));
                                __builder6.CloseComponent();
                                __builder6.AddMarkupContent(521, "\n                        ");
                                __builder6.OpenComponent<global::MudBlazor.MudItem>(522);
                                __builder6.AddAttribute(523, "md", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(1));
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                            // A solid rule, instead of the dotted one, sets the grand total apart
                            // from the three subtotals.
                            __builder5.AddMarkupContent(524, "\n                    <hr class=\"border-t-2 border-solid py-1\">\n                    ");
                            // The grand total row uses the same 7 + 4 + 1 split as the discount
                            // row, with both the label and the amount in bold.
                            __builder5.OpenComponent<global::MudBlazor.MudGrid>(525);
                            __builder5.AddAttribute(526, "Spacing", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(2));
                            __builder5.AddAttribute(527, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::MudBlazor.MudItem>(528);
                                __builder6.AddAttribute(529, "md", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(7));
                                __builder6.AddAttribute(530, "Class", (string)("TableCellNumber"));
                                __builder6.AddAttribute(531, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.OpenComponent<global::MudBlazor.MudText>(532);
                                    __builder7.AddAttribute(533, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(Typo.button));
                                    __builder7.AddAttribute(534, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                        __builder8.OpenElement(535, "b");
                                        __builder8.AddContent(536, L["Total"]);
                                        __builder8.CloseElement();
                                    }
                                    ));
                                    __builder7.CloseComponent();
                                }
                                ));
                                __builder6.CloseComponent();
                                __builder6.AddMarkupContent(537, "\n                        ");
                                __builder6.OpenComponent<global::MudBlazor.MudItem>(538);
                                __builder6.AddAttribute(539, "md", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(4));
                                __builder6.AddAttribute(540, "Class", (string)("TableCellNumber"));
                                __builder6.AddAttribute(541, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.OpenComponent<global::MudBlazor.MudText>(542);
                                    __builder7.AddAttribute(543, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(Typo.button));
                                    __builder7.AddAttribute(544, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                        __builder8.OpenElement(545, "b");
                                        // The grand total is taken from the base class, so it must
                                        // combine the product, option and discount amounts shown
                                        // above.
                                        __builder8.AddContent(546, TotalAmount.Currency(StoreCultureInfo));
                                        __builder8.CloseElement();
                                    }
                                    ));
                                    __builder7.CloseComponent();
                                }
                                ));
                                __builder6.CloseComponent();
                                __builder6.AddMarkupContent(547, "\n                        ");
                                __builder6.OpenComponent<global::MudBlazor.MudItem>(548);
                                __builder6.AddAttribute(549, "md", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(1));
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(550, "\n            ");
                    // The action row spans all 12 columns at every breakpoint, so it always sits
                    // on its own line under both regions.
                    __builder3.OpenComponent<global::MudBlazor.MudItem>(551);
                    __builder3.AddAttribute(552, "xs", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(12));
                    __builder3.AddAttribute(553, "sm", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(12));
                    __builder3.AddAttribute(554, "md", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(12));
                    __builder3.AddAttribute(555, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        // A row stack that starts on the left with Cancel, Discount and Comment.
                        // The remark editor or badge follows, then a spacer and Save.
                        __builder4.OpenComponent<global::MudBlazor.MudStack>(556);
                        __builder4.AddAttribute(557, "Row", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                        __builder4.AddAttribute(558, "Spacing", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(2));
                        __builder4.AddAttribute(559, "Justify", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Justify?>(Justify.FlexStart));
                        __builder4.AddAttribute(560, "AlignItems", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.AlignItems?>(AlignItems.Start));
                        __builder4.AddAttribute(561, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<global::MudBlazor.MudButton>(562);
                            // Cancel calls Close, a different handler from the Ok call behind
                            // Save.
                            __builder5.AddAttribute(563, "OnClick", (global::Microsoft.AspNetCore.Components.EventCallback<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>)global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, 
                                _ => Close()
                            ));
                            __builder5.AddAttribute(564, "Variant", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Variant>(Variant.Outlined));
                            __builder5.AddAttribute(565, "Color", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Color>(Color.Error));
                            __builder5.AddAttribute(566, "Size", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Size>(Size.Small));
                            __builder5.AddAttribute(567, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.AddContent(568, L["Cancel"]);
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(569, "\n                    ");
                            __builder5.OpenComponent<global::MudBlazor.MudButton>(570);
                            // Icon is aliased to the application's own icon class, while the other
                            // buttons here take their icons from MudBlazor's Icons.
                            __builder5.AddAttribute(571, "StartIcon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(Icon.Percent.Solid));
                            __builder5.AddAttribute(572, "Variant", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Variant>(Variant.Outlined));
                            // The async handler awaits ShowDiscountDialog, so the follow-up render
                            // happens only after that task completes. A discount added through it
                            // therefore shows in the overview straight away.
                            __builder5.AddAttribute(573, "OnClick", (global::Microsoft.AspNetCore.Components.EventCallback<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>)global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, async _ => await ShowDiscountDialog()));
                            __builder5.AddAttribute(574, "Size", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Size>(Size.Small));
                            __builder5.AddAttribute(575, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.AddContent(576, L["Discount"]);
                            }
                            ));
                            __builder5.CloseComponent();

                            // With a saved remark, the comment button is highlighted and opens the
                            // text view. Without one, it toggles the editor.
                            if (!string.IsNullOrWhiteSpace(SelectedProduct.Remarks))
                            {
                                // This variant sets its colors inline, with the same background
                                // value as the remark badge, so the button and the badge read as a
                                // pair. Its click calls IsCommentAppear, the same method the
                                // editor's check button calls.
                                __builder5.OpenComponent<global::MudBlazor.MudButton>(577);
                                __builder5.AddAttribute(578, "Style", (string)("font-weight: bold;color: white;background-color: #74bddc;"));
                                __builder5.AddAttribute(579, "StartIcon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>("<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M20 2H4c-1.1 0-2 .9-2 2v12c0 1.1.9 2 2 2h14l4 4V4c0-1.1-.9-2-2-2zm-2 12H6v-2h12v2zm0-3H6V9h12v2zm0-3H6V6h12v2z\"/>"));
                                __builder5.AddAttribute(580, "OnClick", (global::Microsoft.AspNetCore.Components.EventCallback<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>)global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, 
                                    _ => IsCommentAppear()
                                ));
                                __builder5.AddAttribute(581, "Variant", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Variant>(Variant.Outlined));
                                __builder5.AddAttribute(582, "Size", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Size>(Size.Small));
                                __builder5.AddAttribute(583, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                    __builder6.AddContent(584, L["Comment"]);
                                }
                                ));
                                __builder5.CloseComponent();
                            }
                            else
                            {
                                // The plain variant calls ToggleOpen. The editor and its two icon
                                // buttons below render only while IsOpen is true.
                                __builder5.OpenComponent<global::MudBlazor.MudButton>(585);
                                __builder5.AddAttribute(586, "StartIcon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>("<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M20 2H4c-1.1 0-2 .9-2 2v12c0 1.1.9 2 2 2h14l4 4V4c0-1.1-.9-2-2-2zm-2 12H6v-2h12v2zm0-3H6V9h12v2zm0-3H6V6h12v2z\"/>"));
                                __builder5.AddAttribute(587, "OnClick", (global::Microsoft.AspNetCore.Components.EventCallback<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>)global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, 
                                            _ => ToggleOpen()
                                        ));
                                __builder5.AddAttribute(588, "Variant", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Variant>(Variant.Outlined));
                                __builder5.AddAttribute(589, "Color", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Color>(Color.Secondary));
                                __builder5.AddAttribute(590, "Size", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Size>(Size.Small));
                                __builder5.AddAttribute(591, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                    __builder6.AddContent(592, L["Comment"]);
                                }
                                ));
                                __builder5.CloseComponent();
                            }

                            // IsOpen and CommentAppear are separate flags. IsOpen gates the
                            // editing controls, and CommentAppear gates the badge. A non-empty
                            // remark with CommentAppear set hides the editor even while IsOpen is
                            // true.
                            if (IsOpen)
                            {
                                // The editor appears only when it is open, and either no remark
                                // has been written yet or the remark is not currently shown as
                                // text.
                                if (string.IsNullOrWhiteSpace(SelectedProduct.Remarks) || !CommentAppear)
                                {
                                    // A dense text field bound to SelectedProduct.Remarks through
                                    // the Value and ValueChanged pair, the expanded form of a
                                    // two-way binding.
                                    __builder5.OpenComponent<global::MudBlazor.MudTextField<string>>(593);
                                    __builder5.AddAttribute(594, "Label", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(L["Remarks"]));
                                    __builder5.AddAttribute(595, "Variant", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Variant>(Variant.Outlined));
                                    __builder5.AddAttribute(596, "Class", (string)("mt-n1"));
                                    // A single line keeps the field as tall as the buttons beside
                                    // it in the action row.
                                    __builder5.AddAttribute(597, "Lines", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(1));
                                    __builder5.AddAttribute(598, "Margin", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Margin>(Margin.Dense));
                                    // Value is read from the remark on every render, so a remark
                                    // cleared by another handler empties the field at the next
                                    // render.
                                    __builder5.AddAttribute(599, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(SelectedProduct.Remarks));
                                    // Each change writes straight to SelectedProduct.Remarks, so
                                    // Cancel relies on Close to discard it.
                                    __builder5.AddAttribute(600, "ValueChanged", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => SelectedProduct.Remarks = __value, SelectedProduct.Remarks)));
                                    __builder5.CloseComponent();
                                }
                            }

                            // The saved remark is shown as a plain badge once CommentAppear is
                            // set. This is independent of IsOpen.
                            if (CommentAppear)
                            {
                                // The badge shows the saved remark as text. Its inline style adds
                                // rounded corners, a border and the same background value as the
                                // highlighted comment button.
                                __builder5.OpenComponent<global::MudBlazor.MudText>(601);
                                __builder5.AddAttribute(602, "Class", (string)("mt-2"));
                                __builder5.AddAttribute(603, "Style", (string)("font-size: 12px;font-weight: bold;color: white;background-color: #74bddc;border: solid 1px;border-radius: 7px;padding-left: 9px;"));
                                __builder5.AddAttribute(604, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                    // AddContent encodes the remark, so whatever the user typed is
                                    // shown literally.
                                    __builder6.AddContent(605, SelectedProduct.Remarks);
                                }
                                ));
                                __builder5.CloseComponent();
                            }

                            if (IsOpen)
                            {
                                // The save and clear buttons follow the same visibility rule as
                                // the editor on line 1058.
                                if (string.IsNullOrWhiteSpace(SelectedProduct.Remarks) || !CommentAppear)
                                {
                                    __builder5.OpenComponent<global::MudBlazor.MudIconButton>(606);
                                    __builder5.AddAttribute(607, "Icon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(Icons.Material.Filled.Check));
                                    __builder5.AddAttribute(608, "Color", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Color>(Color.Success));
                                    __builder5.AddAttribute(609, "OnClick", (global::Microsoft.AspNetCore.Components.EventCallback<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>)global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, 
                                                        _ =>
                                                        {
                                                            // Saving only switches the remark into badge view.
                                                            // The text is already stored by ValueChanged.
                                                            IsCommentAppear();
                                                        }
                                                    ));
                                    // The localized title is the hover text of this unlabeled icon
                                    // button. It uses the same key as the Save button at the end
                                    // of the row.
                                    __builder5.AddAttribute(610, "Title", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(L["Save"]));
                                    __builder5.AddAttribute(611, "Size", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Size>(Size.Small));
                                    __builder5.AddAttribute(612, "Edge", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Edge>(Edge.False));
                                    __builder5.CloseComponent();
                                    __builder5.AddMarkupContent(613, "\n                        ");
                                    __builder5.OpenComponent<global::MudBlazor.MudIconButton>(614);
                                    __builder5.AddAttribute(615, "Icon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(Icons.Material.Filled.Delete));
                                    __builder5.AddAttribute(616, "Color", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Color>(Color.Error));
                                    // Clearing goes through ClearRemarks. This button appears
                                    // under exactly the same conditions as the editor and the
                                    // check button.
                                    __builder5.AddAttribute(617, "OnClick", (global::Microsoft.AspNetCore.Components.EventCallback<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>)global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, 
                                                        _ =>
                                                        {
                                                            ClearRemarks();
                                                        }
                                                    ));
                                    __builder5.AddAttribute(618, "Title", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(L["Delete"]));
                                    __builder5.AddAttribute(619, "Size", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Size>(Size.Small));
                                    __builder5.AddAttribute(620, "Edge", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Edge>(Edge.False));
                                    __builder5.CloseComponent();
                                }
                            }

                            // The spacer pushes Save to the right edge, away from Cancel and the
                            // other actions.
                            __builder5.OpenComponent<global::MudBlazor.MudSpacer>(621);
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(622, "\n                    ");
                            // Save calls Ok. It uses the filled variant and the success color,
                            // unlike the outlined Cancel at the other end of the row.
                            __builder5.OpenComponent<global::MudBlazor.MudButton>(623);
                            // Ok commits the line, while Close on line 1001 leaves without saving.
                            __builder5.AddAttribute(624, "OnClick", (global::Microsoft.AspNetCore.Components.EventCallback<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>)global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, 
                                _ => Ok()
                            ));
                            __builder5.AddAttribute(625, "StartIcon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(Icons.Material.Filled.Check));
                            __builder5.AddAttribute(626, "Variant", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Variant>(Variant.Filled));
                            __builder5.AddAttribute(627, "Color", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Color>(Color.Success));
                            __builder5.AddAttribute(628, "Size", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Size>(Size.Small));
                            __builder5.AddAttribute(629, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                // The same localizer key labels the editor's check button, so
                                // changing the key's text changes both labels.
                                __builder6.AddContent(630, L["Save"]);
                            }
                            ));
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                }
                ));
                __builder2.CloseComponent();
            }
            ));
            // Closes the MudDialog opened at the start. Every Open call in this method is paired
            // with a Close, and an unbalanced pair would misplace every later frame in the tree
            // the renderer diffs.
            __builder.CloseComponent();
        }
    }
}
