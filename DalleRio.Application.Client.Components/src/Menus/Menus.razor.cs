/*
 * Renders the menu screen for a component whose state and handlers all live in MenusBase: three
 * filter controls, an optional menu switcher, a product group list and a grid of product tiles.
 * BuildRenderTree reads properties such as IsLoading, IsFilterLoading, Menus, ProductGroupModels
 * and SelectedProductGroupModel, and it builds a different tree for each combination, so the order
 * of its checks decides what appears. User actions flow back as event callbacks. The filter
 * dropdowns call FilterAllergens or FilterLabels when they close. Bindings assign
 * SelectedAllergens, SelectedLabels and SearchTerm, and buttons call SelectMenuAsync,
 * SelectProductGroupAsync or SelectProductAsync. Every callback is created with this component as
 * its receiver, so the component renders again after each handler and the new state becomes
 * visible.
 */
using DalleRio.Application.Client.Components.Menus.Model;
using DalleRio.Application.Components.Menus.Model;
using DalleRio.Application.Menu;
using DalleRio.Application.Menu.Engine;
using DalleRio.Application.Menu.Flat;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using System.Collections.Generic;
using System.Linq;

namespace DalleRio.Application.Client.Components.Menus;

/// <summary>
/// Menu screen markup for MenusBase: filter row, menu switcher, product group list and product
/// tiles. All state and handlers come from MenusBase; this class only reads that state and wires
/// events back to it.
/// </summary>
public class Menus : MenusBase
{
    #region Template

    /// <summary>
    /// Sequence numbers passed to the builder must stay constant per source position so the
    /// renderer can diff frames. Reusing a number for a different element, or renumbering inside
    /// loops, makes it patch the wrong nodes.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        // While the first load runs, only a spinner is emitted and the whole grid is skipped, so
        // nothing below may assume IsLoading is false.
        if (IsLoading)
        {
            // The spinner uses sequence numbers 0 to 3 and the grid starts at 4. When IsLoading
            // turns false, the renderer finds a different component type at a different sequence
            // number, so it removes the spinner and builds the grid fresh instead of trying to
            // patch one into the other.
            __builder.OpenComponent<MudProgressCircular>(0);
            __builder.AddAttribute(1, "Color", Color.Primary);
            __builder.AddAttribute(2, "Indeterminate", true);
            // margin-left:50% moves the spinner's left edge to the horizontal middle of its
            // container. The reload spinner further down uses the same style, so both loading
            // states look alike.
            __builder.AddAttribute(3, "Style", "margin-left:50%");
            __builder.CloseComponent();
            // Returning early leaves the builder balanced because the spinner component was
            // already closed.
            return;
        }
        // Everything visible after the first load lives in this one grid: the three filter items,
        // the optional switcher row, and then one of three things. That is a reload spinner, a
        // NoData item, or the group list beside the product area. All of them come from a single
        // ChildContent fragment, so the order of the checks inside that fragment decides which
        // ones appear.
        __builder.OpenComponent<MudGrid>(4);
        // The height is the viewport height minus a fixed pixel offset, worked out by the browser
        // through calc(). The grid therefore follows window resizes without any code here
        // re-rendering it.
        __builder.AddAttribute(5, "Style", "height: calc(100vh - 188px);");
        __builder.AddAttribute(6, "Class", "pa-2");
        // This lambda is stored as the grid's ChildContent and runs when MudGrid renders its own
        // content, not at this point in BuildRenderTree. It reads the base class properties at
        // that moment. The nested lambdas below work the same way, one level deeper each time.
        __builder.AddAttribute(7, "ChildContent", (RenderFragment)(__builder2 =>
        {
            // From md upward, each filter item is md 4, so the three filter items add up to the 12
            // grid columns (4 + 4 + 4) and share one row. Below md each is xs 6, so the allergen
            // and label filters fill the first row and the search box starts the next.
            __builder2.OpenComponent<MudItem>(8);
            __builder2.AddAttribute(9, "xs", 6);
            __builder2.AddAttribute(10, "md", 4);
            __builder2.AddAttribute(11, "Class", "pt-0");
            __builder2.AddAttribute(12, "ChildContent", (RenderFragment)(__builder3 =>
            {
                // The select is typed by the Allergens enum. Its selected values are Allergens
                // members, and AllAllergens below supplies the choices it offers.
                __builder3.OpenComponent<MudSelect<Allergens>>(13);
                // SelectAll adds an option that ticks every allergen at once in MultiSelection
                // mode. Choosing it still leads to a single FilterAllergens call, made only when
                // the dropdown closes.
                __builder3.AddAttribute(14, "SelectAll", true);
                // Filtering runs when the dropdown closes, not on each toggle, so picking several
                // allergens triggers a single FilterAllergens call.
                __builder3.AddAttribute(15, "OnClose", EventCallback.Factory.Create(this, new System.Action(FilterAllergens)));
                // Filled means no filter is active and Outlined means at least one allergen is
                // selected. Count() enumerates SelectedAllergens on every render.
                __builder3.AddAttribute(16, "Variant", SelectedAllergens.Count() == 0 ? Variant.Filled : Variant.Outlined);
                __builder3.AddAttribute(17, "MultiSelection", true);
                // A non-empty selection adds a soft shadow on top of the Outlined variant, so an
                // active allergen filter stands out even while the field is closed. An empty
                // selection gets an empty style string.
                __builder3.AddAttribute(18, "Style", SelectedAllergens.Count() > 0 ? "box-shadow: 0px 0px 10px -6px rgba(0,0,0,0.5);" : string.Empty);
                // Label and placeholder are looked up in the localizer L by fixed keys. Changing
                // their wording means editing the resource entries for these keys, not this code.
                __builder3.AddAttribute(19, "Label", L["DalleRio.Application.Client.Components.Menus.Allergens"]);
                __builder3.AddAttribute(20, "Placeholder", L["DalleRio.Application.Client.Components.Menus.Placeholder.FilterOutAllergens"]);
                // GetAllergenTypeSelectionText receives the selected values as strings. What it
                // returns is the text shown in the closed field once one or more allergens are
                // picked.
                __builder3.AddAttribute(21, "MultiSelectionTextFunc", new System.Func<IEnumerable<string>, string>(GetAllergenTypeSelectionText));
                // SelectedValues is read from SelectedAllergens on every render. Together with the
                // change callback below, it forms the two-way binding, so the field's ticks and
                // the icon opacities inside it follow the same property.
                __builder3.AddAttribute(22, "SelectedValues", SelectedAllergens);
                // Two-way binding: the select writes the new set back into SelectedAllergens, and
                // the next render then sees the updated selection.
                __builder3.AddAttribute(23, "SelectedValuesChanged", EventCallback.Factory.Create<IEnumerable<Allergens>>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => SelectedAllergens = __value, SelectedAllergens)));
                __builder3.AddAttribute(24, "ChildContent", (RenderFragment)(__builder4 =>
                {
                    // One select item is emitted for each entry of AllAllergens, in its
                    // enumeration order. Each pass reuses the same sequence numbers, which is what
                    // the renderer expects for repeated content inside a loop.
                    foreach (var allergen in AllAllergens)
                    {
                        // The numbers 25, 26 and 27 are the sequence numbers for this item. 25
                        // opens it, 26 goes with the allergen value and 27 with the fragment
                        // holding the icon and caption. The allergen itself is the value, so
                        // ticking it puts that enum member into SelectedAllergens.
                        __Blazor.DalleRio.Application.Client.Components.Menus.Menus.TypeInference.CreateMudSelectItem_0<Allergens>(__builder4, 25, 26, allergen, 27, (RenderFragment)(__builder5 =>
                        {
                            __builder5.OpenComponent<MudImage>(28);
                            __builder5.AddAttribute(29, "Class", "absolute");
                            // Icons for allergens that are not selected are dimmed to 0.4 opacity.
                            // This reads the current SelectedAllergens, so the opacity follows the
                            // selection after each render.
                            __builder5.AddAttribute(30, "Style", "margin-right:2px; float:left; left:40px; opacity:" + (SelectedAllergens.Contains(allergen) ? "1" : "0.4"));
                            // The enum name is upper-cased to build the icon file name, so
                            // renaming an Allergens member changes the icon path it requests.
                            __builder5.AddAttribute(31, "Src", BunnyCDNPublicPaths.MenuAllergenIcons(allergen.ToString().ToUpperInvariant(), "png"));
                            // The alt text and the visible caption use the same localized string,
                            // looked up by the allergen's fully qualified name. One resource entry
                            // per allergen therefore serves both.
                            __builder5.AddAttribute(32, "Alt", L[allergen.GetFullyQualifiedName()]);
                            __builder5.AddAttribute(33, "Width", 30);
                            __builder5.AddAttribute(34, "Height", 24);
                            __builder5.CloseComponent();
                            // The whitespace between icon and caption is emitted as its own markup
                            // frame with its own sequence number. It is part of the item's content
                            // like the image and the text.
                            __builder5.AddMarkupContent(35, "\n                        ");
                            __builder5.AddContent(36, L[allergen.GetFullyQualifiedName()]);
                        }));
                    }
                }));
                __builder3.CloseComponent();
            }));
            // This closes the allergen filter item. The label filter that follows mirrors it step
            // for step, using its own block of sequence numbers.
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(37, "\n        ");
            __builder2.OpenComponent<MudItem>(38);
            __builder2.AddAttribute(39, "xs", 6);
            __builder2.AddAttribute(40, "md", 4);
            __builder2.AddAttribute(41, "Class", "pt-0");
            __builder2.AddAttribute(42, "ChildContent", (RenderFragment)(__builder3 =>
            {
                // This select is typed by the Labels enum. AllLabels supplies its options, and
                // SelectedLabels holds the current choice.
                __builder3.OpenComponent<MudSelect<Labels>>(43);
                __builder3.AddAttribute(44, "SelectAll", true);
                // Same close-then-filter pattern as the allergen select, applied to labels through
                // FilterLabels.
                __builder3.AddAttribute(45, "OnClose", EventCallback.Factory.Create(this, new System.Action(FilterLabels)));
                // Variant and shadow both depend on whether SelectedLabels is empty. This gives
                // the label filter the same active look as the allergen filter when at least one
                // label is chosen.
                __builder3.AddAttribute(46, "Variant", SelectedLabels.Count() == 0 ? Variant.Filled : Variant.Outlined);
                __builder3.AddAttribute(47, "MultiSelection", true);
                __builder3.AddAttribute(48, "Style", SelectedLabels.Count() > 0 ? "box-shadow: 0px 0px 10px -6px rgba(0,0,0,0.5);" : string.Empty);
                __builder3.AddAttribute(49, "Label", L["DalleRio.Application.Client.Components.Menus.Labels"]);
                __builder3.AddAttribute(50, "Placeholder", L["DalleRio.Application.Client.Components.Menus.Placeholder.FilterOutLabels"]);
                // GetLabelTypeSelectionText builds the closed-field text for the chosen labels,
                // just as GetAllergenTypeSelectionText does for allergens.
                __builder3.AddAttribute(51, "MultiSelectionTextFunc", new System.Func<IEnumerable<string>, string>(GetLabelTypeSelectionText));
                __builder3.AddAttribute(52, "SelectedValues", SelectedLabels);
                // When the select reports a new set, it is assigned to SelectedLabels. The
                // component then renders again, so the label icons inside the dropdown update
                // their opacity from the new selection.
                __builder3.AddAttribute(53, "SelectedValuesChanged", EventCallback.Factory.Create<IEnumerable<Labels>>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => SelectedLabels = __value, SelectedLabels)));
                __builder3.AddAttribute(54, "ChildContent", (RenderFragment)(__builder4 =>
                {
                    // Each Labels value in AllLabels becomes one item. The numbers 55, 56 and 57
                    // are the sequence numbers for the item, its value and its fragment.
                    foreach (var label in AllLabels)
                    {
                        __Blazor.DalleRio.Application.Client.Components.Menus.Menus.TypeInference.CreateMudSelectItem_1<Labels>(__builder4, 55, 56, label, 57, (RenderFragment)(__builder5 =>
                        {
                            __builder5.OpenComponent<MudImage>(58);
                            __builder5.AddAttribute(59, "Class", "absolute");
                            // Unselected label icons are dimmed the same way as allergen icons.
                            __builder5.AddAttribute(60, "Style", "margin-right:2px; float:left; left:40px; opacity:" + (SelectedLabels.Contains(label) ? "1" : "0.4"));
                            // Label icon paths are built from the upper-cased enum name, so
                            // renaming a Labels member changes the requested file.
                            __builder5.AddAttribute(61, "Src", BunnyCDNPublicPaths.MenuLabelIcons(label.ToString().ToUpperInvariant(), "png"));
                            // Label alt text and caption share one localized string, keyed by the
                            // label's fully qualified name.
                            __builder5.AddAttribute(62, "Alt", L[label.GetFullyQualifiedName()]);
                            __builder5.AddAttribute(63, "Width", 30);
                            __builder5.AddAttribute(64, "Height", 24);
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(65, "\n                        ");
                            __builder5.AddContent(66, L[label.GetFullyQualifiedName()]);
                        }));
                    }
                }));
                __builder3.CloseComponent();
            }));
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(67, "\n        ");
            // The third filter item has the same xs 6 and md 4 sizing as the two selects and holds
            // only the search field.
            __builder2.OpenComponent<MudItem>(68);
            __builder2.AddAttribute(69, "xs", 6);
            __builder2.AddAttribute(70, "md", 4);
            __builder2.AddAttribute(71, "Class", "pt-0");
            __builder2.AddAttribute(72, "ChildContent", (RenderFragment)(__builder3 =>
            {
                // The search box binds SearchTerm two ways. The 1000d argument sits in the
                // position generated for the text field's debounce interval in milliseconds, and
                // the inline SVG path is the adornment icon shown at the end.
                __Blazor.DalleRio.Application.Client.Components.Menus.Menus.TypeInference.CreateMudTextField_2<string>(__builder3, 73, 74, L["Filter"], 75, true, 76, true, 77, Adornment.End, 78, 1000d, 79,
                    "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M15.5 14h-.79l-.28-.27C15.41 12.59 16 11.11 16 9.5 16 5.91 13.09 3 9.5 3S3 5.91 3 9.5 5.91 16 9.5 16c1.61 0 3.09-.59 4.23-1.57l.27.28v.79l5 4.99L20.49 19l-4.99-5zm-6 0C7.01 14 5 11.99 5 9.5S7.01 5 9.5 5 14 7.01 14 9.5 11.99 14 9.5 14z\"/>",
                    80, Size.Small, 81, SearchTerm, 82, EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => SearchTerm = __value, SearchTerm)));
            }));
            // This closes the search item. The only handler attached to the search field in this
            // file is the assignment to SearchTerm.
            __builder2.CloseComponent();

            // The menu switcher appears only with two or more menus. The null-conditional makes
            // the comparison false when Menus is null, so a null list hides the row instead of
            // throwing.
            if (Menus?.Count() > 1)
            {
                // Below md this item is xs 6, so it shares a row with the search box, which is
                // also xs 6 (6 + 6 = 12). From md upward it takes all 12 columns and forms its own
                // row under the filters.
                __builder2.OpenComponent<MudItem>(83);
                __builder2.AddAttribute(84, "xs", 6);
                __builder2.AddAttribute(85, "md", 12);
                __builder2.AddAttribute(86, "Class", "menu-button-row");
                __builder2.AddAttribute(87, "ChildContent", (RenderFragment)(__builder3 =>
                {
                    // On medium screens and up, a scrollable row of menu buttons is shown. On
                    // small screens, the MudHidden at 207 shows a dropdown instead. Both render
                    // from the same Menus list.
                    __builder3.OpenComponent<MudHidden>(88);
                    // Breakpoint.SmAndDown hides this button row on small screens and below. That
                    // is exactly where the dropdown under the next MudHidden, set to
                    // Breakpoint.MdAndUp, becomes visible, so only one of the two switchers shows
                    // at a time.
                    __builder3.AddAttribute(89, "Breakpoint", Breakpoint.SmAndDown);
                    __builder3.AddAttribute(90, "ChildContent", (RenderFragment)(__builder4 =>
                    {
                        // The left chevron sits before the list and the right chevron after it.
                        // Both only call the scroll helpers and never change which menu is
                        // selected.
                        __builder4.OpenComponent<MudIconButton>(91);
                        __builder4.AddAttribute(92, "Icon", Icon.ChevronLeft.Solid);
                        __builder4.AddAttribute(93, "DisableRipple", true);
                        __builder4.AddAttribute(94, "Class", "left-navigation-button");
                        // The chevrons scroll the "menu-row" list. That id is assumed to be the
                        // target ScrollLeftAsync and ScrollRightAsync work on, so renaming it may
                        // break scrolling.
                        __builder4.AddAttribute(95, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, async (e) => { await ScrollLeftAsync(); }));
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(96, "\n                    ");
                        // The list is emitted once per render. It holds one li per menu, and each
                        // li holds a full-width button.
                        __builder4.OpenElement(97, "ul");
                        __builder4.AddAttribute(98, "id", "menu-row");
                        // Menus is enumerated here, again for the dropdown, and in every Count()
                        // check, so it is read several times per render. The buttons appear in its
                        // enumeration order.
                        foreach (var menu in Menus)
                        {
                            // Each iteration reuses the sequence numbers of this li and its
                            // button. In C#, a foreach variable is fresh on every iteration, so
                            // each OnClick lambda below captures its own menu and not the last
                            // one.
                            __builder4.OpenElement(99, "li");
                            __builder4.OpenComponent<MudButton>(100);
                            __builder4.AddAttribute(101, "Variant", Variant.Filled);
                            __builder4.AddAttribute(102, "DisableRipple", true);
                            // With LockSelection set, every menu except the current one is
                            // disabled, so the selected menu can never be disabled by this rule.
                            __builder4.AddAttribute(103, "Disabled", LockSelection && !IsMenuSelected(menu));
                            // Every button is Filled. The selected menu is shown only through its
                            // class, menu-button-selected, while all the others get
                            // menu-button-unselected, as decided by IsMenuSelected.
                            __builder4.AddAttribute(104, "Class", IsMenuSelected(menu) ? "menu-button-selected" : "menu-button-unselected");
                            __builder4.AddAttribute(105, "FullWidth", true);
                            // A click hands the captured menu to SelectMenuAsync, the same method
                            // the small-screen dropdown calls. Because the returned task runs
                            // through an EventCallback on this component, the component renders
                            // again once it completes.
                            __builder4.AddAttribute(106, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, (_) => SelectMenuAsync(menu)));
                            __builder4.AddAttribute(107, "ChildContent", (RenderFragment)(__builder5 =>
                            {
                                // Names longer than 15 characters are cut to 12, trimmed and given
                                // "...", with the full name in a tooltip. For example, a
                                // 20-character name shows its first 12 characters plus "...".
                                if (menu.Name.Length > 15)
                                {
                                    // Boundary example: a name of exactly 15 characters fails the
                                    // Length > 15 test and is shown whole with no tooltip. A
                                    // 16-character name takes this branch and goes through
                                    // Truncate(12), Trim and the appended dots.
                                    __builder5.OpenComponent<MudTooltip>(108);
                                    __builder5.AddAttribute(109, "RootStyle", "margin:auto;");
                                    __builder5.AddAttribute(110, "Text", menu.Name);
                                    __builder5.AddAttribute(111, "Placement", Placement.Right);
                                    __builder5.AddAttribute(112, "ChildContent", (RenderFragment)(__builder6 =>
                                    {
                                        __builder6.OpenComponent<MudText>(113);
                                        __builder6.AddAttribute(114, "Typo", Typo.caption);
                                        __builder6.AddAttribute(115, "ChildContent", (RenderFragment)(__builder7 =>
                                        {
                                            __builder7.AddContent(116, menu.Name.Truncate(12).Trim() + "...");
                                        }));
                                        __builder6.CloseComponent();
                                    }));
                                    __builder5.CloseComponent();
                                }
                                else
                                {
                                    __builder5.OpenComponent<MudText>(117);
                                    __builder5.AddAttribute(118, "Typo", Typo.caption);
                                    __builder5.AddAttribute(119, "ChildContent", (RenderFragment)(__builder6 =>
                                    {
                                        // Names of 15 characters or fewer go straight into the
                                        // caption, with no tooltip around them.
                                        __builder6.AddContent(120, menu.Name);
                                    }));
                                    __builder5.CloseComponent();
                                }
                            }));
                            __builder4.CloseComponent();
                            __builder4.CloseElement();
                        }
                        // This closes the list, so the menu buttons sit between the left and right
                        // chevrons.
                        __builder4.CloseElement();
                        __builder4.AddMarkupContent(121, "\n\n                    ");
                        __builder4.OpenComponent<MudIconButton>(122);
                        __builder4.AddAttribute(123, "Icon", Icon.ChevronRight.Solid);
                        __builder4.AddAttribute(124, "DisableRipple", true);
                        __builder4.AddAttribute(125, "Class", "right-navigation-button");
                        // This mirrors the left chevron but calls ScrollRightAsync. The event
                        // arguments are ignored, because the scroll helper takes none.
                        __builder4.AddAttribute(126, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, async (e) => { await ScrollRightAsync(); }));
                        __builder4.CloseComponent();
                    }));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(127, "\n\n                ");
                    __builder3.OpenComponent<MudHidden>(128);
                    // Breakpoint.MdAndUp hides this dropdown from md upward. It therefore appears
                    // only on the screens where the button row is hidden.
                    __builder3.AddAttribute(129, "Breakpoint", Breakpoint.MdAndUp);
                    __builder3.AddAttribute(130, "ChildContent", (RenderFragment)(__builder4 =>
                    {
                        __builder4.OpenComponent<MudSelect<MenuCollection>>(131);
                        // Value is read from SelectedMenu and is not bound back. A pick reaches
                        // state only through SelectMenuAsync in ValueChanged, just like a button
                        // click.
                        __builder4.AddAttribute(132, "Value", SelectedMenu);
                        // The dropdown routes through the same SelectMenuAsync as the buttons.
                        // Unlike the buttons, it does not apply LockSelection here.
                        __builder4.AddAttribute(133, "ValueChanged", EventCallback.Factory.Create<MenuCollection>(this, async (item) => { await SelectMenuAsync(item); }));
                        __builder4.AddAttribute(134, "ChildContent", (RenderFragment)(__builder5 =>
                        {
                            foreach (var menu in Menus)
                            {
                                // There is one item per menu, and the MenuCollection object itself
                                // is the value. The caption rule here uses a 30-character limit
                                // instead of the buttons' 15.
                                __builder5.OpenComponent<MudSelectItem<MenuCollection>>(135);
                                __builder5.AddAttribute(136, "Value", menu);
                                __builder5.AddAttribute(137, "ChildContent", (RenderFragment)(__builder6 =>
                                {
                                    // Names longer than 30 characters show the first 30, trimmed,
                                    // with no ellipsis. Substring(0, 30) is only reached when
                                    // Length > 30, so it cannot overrun.
                                    if (menu.Name.Length > 30)
                                    {
                                        __builder6.OpenComponent<MudTooltip>(138);
                                        __builder6.AddAttribute(139, "RootStyle", "margin:auto;");
                                        __builder6.AddAttribute(140, "Text", menu.Name);
                                        __builder6.AddAttribute(141, "Placement", Placement.Right);
                                        __builder6.AddAttribute(142, "ChildContent", (RenderFragment)(__builder7 =>
                                        {
                                            __builder7.OpenComponent<MudText>(143);
                                            __builder7.AddAttribute(144, "Typo", Typo.caption);
                                            __builder7.AddAttribute(145, "ChildContent", (RenderFragment)(__builder8 =>
                                            {
                                                // Example: a 34-character name shows its first 30
                                                // characters, trimmed, in the dropdown, and the full
                                                // name in the tooltip. A name of exactly 30
                                                // characters fails the > 30 test and is shown whole.
                                                __builder8.AddContent(146, menu.Name.Substring(0, 30).Trim());
                                            }));
                                            __builder7.CloseComponent();
                                        }));
                                        __builder6.CloseComponent();
                                    }
                                    else
                                    {
                                        __builder6.OpenComponent<MudText>(147);
                                        __builder6.AddAttribute(148, "Typo", Typo.caption);
                                        __builder6.AddAttribute(149, "ChildContent", (RenderFragment)(__builder7 =>
                                        {
                                            __builder7.AddContent(150, menu.Name);
                                        }));
                                        __builder6.CloseComponent();
                                    }
                                }));
                                __builder5.CloseComponent();
                            }
                        }));
                        __builder4.CloseComponent();
                    }));
                    __builder3.CloseComponent();
                }));
                __builder2.CloseComponent();
            }

            // During a filter reload, the filter row and menu switcher stay visible and only the
            // content area is replaced by a spinner.
            if (IsFilterLoading)
            {
                // The reload spinner gets a full-width xs 12 item, so it sits below the filters
                // and the switcher, which stay in place.
                __builder2.OpenComponent<MudItem>(151);
                __builder2.AddAttribute(152, "xs", 12);
                __builder2.AddAttribute(153, "ChildContent", (RenderFragment)(__builder3 =>
                {
                    __builder3.OpenComponent<MudProgressCircular>(154);
                    __builder3.AddAttribute(155, "Color", Color.Primary);
                    __builder3.AddAttribute(156, "Indeterminate", true);
                    __builder3.AddAttribute(157, "Style", "margin-left:50%");
                    __builder3.CloseComponent();
                }));
                __builder2.CloseComponent();
                // This return exits only the grid's child-content lambda. The outer builder still
                // closes the MudGrid after it, so the tree stays balanced.
                return;
            }

            // The !IsFilterLoading test is always true here because the loading case returned
            // above. When there are no groups, a disabled "NoData" item is shown instead of the
            // list.
            if (ProductGroupModels.IsNullOrEmpty() && !IsFilterLoading)
            {
                // This is reached when the group list is null or empty and no reload is running.
                // Because the list item is Disabled, the NoData text in it cannot be clicked.
                __builder2.OpenComponent<MudListItem<ProductGroupModel>>(158);
                __builder2.AddAttribute(159, "Disabled", true);
                __builder2.AddAttribute(160, "ChildContent", (RenderFragment)(__builder3 =>
                {
                    __builder3.OpenComponent<MudText>(161);
                    __builder3.AddAttribute(162, "Typo", Typo.body2);
                    __builder3.AddAttribute(163, "ChildContent", (RenderFragment)(__builder4 =>
                    {
                        __builder4.AddContent(164, L["NoData"]);
                    }));
                    __builder3.CloseComponent();
                }));
                __builder2.CloseComponent();
                // This return also leaves only the inner lambda, so the grid is still closed by
                // the outer builder.
                return;
            }

            // On medium screens and up, groups show as a virtualized side list. On small screens,
            // the MudHidden at 412 shows a dropdown.
            __builder2.OpenComponent<MudHidden>(165);
            // Hiding at SmAndDown means the side list exists only from md upward. There its xs 3
            // column sits next to the product area's md 9, and 3 + 9 fills the 12 grid columns.
            __builder2.AddAttribute(166, "Breakpoint", Breakpoint.SmAndDown);
            __builder2.AddAttribute(167, "ChildContent", (RenderFragment)(__builder3 =>
            {
                __builder3.OpenComponent<MudItem>(168);
                __builder3.AddAttribute(169, "xs", 3);
                // The multiple-menu class tracks whether the menu switcher row is shown,
                // presumably so CSS can adjust heights for it. Keep this condition in step with
                // the one that shows the row.
                __builder3.AddAttribute(170, "Class", "pt-0 " + ((Menus?.Count() > 1) ? "multiple-menu-true" : "multiple-menu-false"));
                __builder3.AddAttribute(171, "ChildContent", (RenderFragment)(__builder4 =>
                {
                    // No selected value is handed to the list itself. Each item's look comes from
                    // IsProductGroupSelected, and selection changes only through the item click
                    // handler.
                    __builder4.OpenComponent<MudList<ProductGroupModel>>(172);
                    __builder4.AddAttribute(173, "Clickable", true);
                    __builder4.AddAttribute(174, "Class", "menu-product-group-button");
                    __builder4.AddAttribute(175, "ChildContent", (RenderFragment)(__builder5 =>
                    {
                        // Virtualize is given a materialized list copy on every render. Groups
                        // without products are skipped inside the template, yet still count as
                        // virtualized items.
                        __Blazor.DalleRio.Application.Client.Components.Menus.Menus.TypeInference.CreateVirtualize_3<ProductGroupModel>(__builder5, 176, 177, ProductGroupModels.ToList(), 178, (RenderFragment<ProductGroupModel>)(productGroup => __builder6 =>
                        {
                            // Virtualize calls this template only for the items currently in view,
                            // so groups far down a long list are not built until they are scrolled
                            // to. A group whose Products is null or empty yields an empty fragment
                            // here.
                            if (productGroup.Products.IsNotNullOrEmpty())
                            {
                                __builder6.OpenComponent<MudListItem<ProductGroupModel>>(179);
                                __builder6.AddAttribute(180, "DisableRipple", true);
                                __builder6.AddAttribute(181, "Dense", true);
                                // The lambda captures the template's productGroup, so each list
                                // item selects its own group. It calls SelectProductGroupAsync,
                                // the same method the small-screen group dropdown uses.
                                __builder6.AddAttribute(182, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => SelectProductGroupAsync(productGroup)));
                                // IsProductGroupSelected runs for every visible group on each
                                // render. It decides only which of the two classes is applied.
                                __builder6.AddAttribute(183, "Class", IsProductGroupSelected(productGroup)
                                    ? "mud-list-item-selected"
                                    : "mud-list-item-unselected");
                                // Group colors are passed in as CSS variables, and the
                                // selected/unselected classes read them.
                                __builder6.AddAttribute(184, "Style", $"--selected-background-color:{productGroup.GroupColor.BackgroundColor};--selected-text-color:{productGroup.GroupColor.TextColor};");
                                __builder6.AddAttribute(185, "ChildContent", (RenderFragment)(__builder7 =>
                                {
                                    // The caption takes one of three forms: parent and name, a
                                    // long name alone, or a short name alone. A group with a
                                    // parent never uses the name-only 30-character rule, because
                                    // its limit applies to the combined length of both names.
                                    if (productGroup.ParentProductGroupName.IsNotNullOrEmpty())
                                    {
                                        // When the parent and child names together exceed 30
                                        // characters, the parent is cut to at most 10 characters
                                        // and the child is cut by Truncate(17, "..."), with the
                                        // full "parent / name" text in the tooltip. For example, a
                                        // 12-character parent and a 25-character name show 10
                                        // characters of the parent, then " / ", then the shortened
                                        // name.
                                        if ((productGroup.ParentProductGroupName.Length + productGroup.Name.Length) > 30)
                                        {
                                            // Boundary example: an 8-character parent with a
                                            // 22-character name totals 30, which is not over 30,
                                            // so the else branch shows both in full with no
                                            // tooltip. One more character in either name brings
                                            // this tooltip branch into play.
                                            __builder7.OpenComponent<MudTooltip>(186);
                                            __builder7.AddAttribute(187, "RootStyle", "margin:auto;");
                                            __builder7.AddAttribute(188, "Text", productGroup.ParentProductGroupName + " / " + productGroup.Name);
                                            __builder7.AddAttribute(189, "Placement", Placement.Right);
                                            __builder7.AddAttribute(190, "ChildContent", (RenderFragment)(__builder8 =>
                                            {
                                                __builder8.OpenComponent<MudText>(191);
                                                __builder8.AddAttribute(192, "Typo", Typo.caption);
                                                __builder8.AddAttribute(193, "Align", Align.Center);
                                                __builder8.AddAttribute(194, "ChildContent", (RenderFragment)(__builder9 =>
                                                {
                                                    __builder9.OpenElement(195, "b");
                                                    // The ternary keeps Substring from going past the
                                                    // end of parent names shorter than 10 characters.
                                                    __builder9.AddContent(196, productGroup.ParentProductGroupName.Substring(0, (productGroup.ParentProductGroupName.Length >= 10 ? 10 : productGroup.ParentProductGroupName.Length)));
                                                    __builder9.AddContent(197, " / ");
                                                    // Example: a 6-character parent with a 26-character
                                                    // name totals 32, so this branch runs. The parent is
                                                    // shorter than 10 characters and appears whole, and
                                                    // only the name goes through Truncate(17, "...").
                                                    __builder9.AddContent(198, productGroup.Name.Truncate(17, "..."));
                                                    __builder9.CloseElement();
                                                }));
                                                __builder8.CloseComponent();
                                            }));
                                            __builder7.CloseComponent();
                                        }
                                        else
                                        {
                                            // When the combined length is 30 or less, the parent,
                                            // the separator and the name all appear in full, in
                                            // bold, with no tooltip.
                                            __builder7.OpenComponent<MudText>(199);
                                            __builder7.AddAttribute(200, "Typo", Typo.caption);
                                            __builder7.AddAttribute(201, "Align", Align.Center);
                                            __builder7.AddAttribute(202, "ChildContent", (RenderFragment)(__builder8 =>
                                            {
                                                __builder8.OpenElement(203, "b");
                                                __builder8.AddContent(204, productGroup.ParentProductGroupName);
                                                __builder8.AddContent(205, " / ");
                                                __builder8.AddContent(206, productGroup.Name);
                                                __builder8.CloseElement();
                                            }));
                                            __builder7.CloseComponent();
                                        }
                                    }
                                    else if (productGroup.Name.Length > 30)
                                    {
                                        // A group without a parent whose name is longer than 30
                                        // characters lands here: a 31-character name takes this
                                        // branch, while a 30-character one falls through to the
                                        // plain branch. The tooltip carries the full name.
                                        __builder7.OpenComponent<MudTooltip>(207);
                                        __builder7.AddAttribute(208, "RootStyle", "margin:auto;");
                                        __builder7.AddAttribute(209, "Text", productGroup.Name);
                                        __builder7.AddAttribute(210, "Placement", Placement.Right);
                                        __builder7.AddAttribute(211, "ChildContent", (RenderFragment)(__builder8 =>
                                        {
                                            __builder8.OpenComponent<MudText>(212);
                                            __builder8.AddAttribute(213, "Typo", Typo.caption);
                                            __builder8.AddAttribute(214, "Align", Align.Center);
                                            __builder8.AddAttribute(215, "ChildContent", (RenderFragment)(__builder9 =>
                                            {
                                                __builder9.OpenElement(216, "b");
                                                __builder9.AddContent(217, productGroup.Name.Truncate(27, "..."));
                                                __builder9.CloseElement();
                                            }));
                                            __builder8.CloseComponent();
                                        }));
                                        __builder7.CloseComponent();
                                    }
                                    else
                                    {
                                        // Names of 30 characters or fewer, in groups without a
                                        // parent, are shown as they are.
                                        __builder7.OpenComponent<MudText>(218);
                                        __builder7.AddAttribute(219, "Typo", Typo.caption);
                                        __builder7.AddAttribute(220, "Align", Align.Center);
                                        __builder7.AddAttribute(221, "ChildContent", (RenderFragment)(__builder8 =>
                                        {
                                            __builder8.OpenElement(222, "b");
                                            __builder8.AddContent(223, productGroup.Name);
                                            __builder8.CloseElement();
                                        }));
                                        __builder7.CloseComponent();
                                    }
                                    // The right chevron is appended after whichever caption form
                                    // was chosen, so every group item ends with the same icon.
                                    __builder7.OpenComponent<MudIcon>(224);
                                    __builder7.AddAttribute(225, "Icon", Icon.ChevronRight.Solid);
                                    __builder7.CloseComponent();
                                }));
                                __builder6.CloseComponent();
                            }
                        }));
                    }));
                    __builder4.CloseComponent();
                }));
                __builder3.CloseComponent();
            }));
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(226, "\n            ");
            // This second MudHidden hides from md upward, so on small screens the group dropdown
            // takes the place of the side list.
            __builder2.OpenComponent<MudHidden>(227);
            __builder2.AddAttribute(228, "Breakpoint", Breakpoint.MdAndUp);
            __builder2.AddAttribute(229, "ChildContent", (RenderFragment)(__builder3 =>
            {
                __builder3.OpenComponent<MudItem>(230);
                // The group dropdown takes half the width when it shares the row with the menu
                // dropdown, and the full width otherwise.
                __builder3.AddAttribute(231, "xs", (Menus?.Count() > 1) ? 6 : 12);
                __builder3.AddAttribute(232, "ChildContent", (RenderFragment)(__builder4 =>
                {
                    __builder4.OpenComponent<MudSelect<ProductGroupModel>>(233);
                    __builder4.AddAttribute(234, "Value", SelectedProductGroupModel);
                    // ValueChanged calls SelectProductGroupAsync, the handler the side list uses
                    // too, so both views share one selection path. Value itself is only read from
                    // SelectedProductGroupModel and is not assigned here.
                    __builder4.AddAttribute(235, "ValueChanged", EventCallback.Factory.Create<ProductGroupModel>(this, async (item) => { await SelectProductGroupAsync(item); }));
                    // ToStringFunc displays the selected group by Name only. It is called on the
                    // value, so a null selection depends on how MudSelect handles a null item.
                    __builder4.AddAttribute(236, "ToStringFunc", new System.Func<ProductGroupModel, string>(item => item.Name));
                    __builder4.AddAttribute(237, "ChildContent", (RenderFragment)(__builder5 =>
                    {
                        // Unlike the side list, this dropdown lists every group, including ones
                        // with no products.
                        foreach (var productGroupModel in ProductGroupModels)
                        {
                            // Each group becomes one item, with the group object as its value.
                            // Names longer than 30 characters are cut to 30 and trimmed, and the
                            // full name goes into a tooltip.
                            __builder5.OpenComponent<MudSelectItem<ProductGroupModel>>(238);
                            __builder5.AddAttribute(239, "Value", productGroupModel);
                            __builder5.AddAttribute(240, "ChildContent", (RenderFragment)(__builder6 =>
                            {
                                if (productGroupModel.Name.Length > 30)
                                {
                                    __builder6.OpenComponent<MudTooltip>(241);
                                    __builder6.AddAttribute(242, "RootStyle", "margin:auto;");
                                    __builder6.AddAttribute(243, "Text", productGroupModel.Name);
                                    __builder6.AddAttribute(244, "Placement", Placement.Right);
                                    __builder6.AddAttribute(245, "ChildContent", (RenderFragment)(__builder7 =>
                                    {
                                        __builder7.OpenComponent<MudText>(246);
                                        __builder7.AddAttribute(247, "Typo", Typo.caption);
                                        __builder7.AddAttribute(248, "ChildContent", (RenderFragment)(__builder8 =>
                                        {
                                            // Substring(0, 30) is reached only when Length > 30,
                                            // so the index stays in range.
                                            __builder8.AddContent(249, productGroupModel.Name.Substring(0, 30).Trim());
                                        }));
                                        __builder7.CloseComponent();
                                    }));
                                    __builder6.CloseComponent();
                                }
                                else
                                {
                                    __builder6.OpenComponent<MudText>(250);
                                    __builder6.AddAttribute(251, "Typo", Typo.caption);
                                    __builder6.AddAttribute(252, "ChildContent", (RenderFragment)(__builder7 =>
                                    {
                                        __builder7.AddContent(253, productGroupModel.Name);
                                    }));
                                    __builder6.CloseComponent();
                                }
                            }));
                            __builder5.CloseComponent();
                        }
                    }));
                    __builder4.CloseComponent();
                }));
                __builder3.CloseComponent();
            }));
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(254, "\n            ");
            __builder2.OpenComponent<MudItem>(255);
            __builder2.AddAttribute(256, "xs", 12);
            // md 9 pairs with the side list's xs 3 to fill the 12 columns. Below md, the product
            // area takes all 12 columns under the dropdowns.
            __builder2.AddAttribute(257, "md", 9);
            // This uses the same multiple-menu test as the side list column, so for any given
            // Menus count both columns get the same class.
            __builder2.AddAttribute(258, "Class", "pt-0 " + ((Menus?.Count() > 1) ? "multiple-menu-true" : "multiple-menu-false"));
            __builder2.AddAttribute(259, "ChildContent", (RenderFragment)(__builder3 =>
            {
                // The product area stays empty until a group is selected.
                if (SelectedProductGroupModel.IsNotNull())
                {
                    // The card is the only content of the product area. When no group is selected,
                    // the area renders as an empty item.
                    __builder3.OpenComponent<MudCard>(260);
                    __builder3.AddAttribute(261, "Class", "dallerio-card");
                    __builder3.AddAttribute(262, "ChildContent", (RenderFragment)(__builder4 =>
                    {
                        __builder4.OpenComponent<MudCardHeader>(263);
                        __builder4.AddAttribute(264, "Class", "dallerio-card-header");
                        // break-spaces lets long names wrap inside the header. Unlike the list and
                        // the dropdowns, the header prints both names in full and never shortens
                        // them.
                        __builder4.AddAttribute(265, "Style", "white-space: break-spaces; height: 100%;");
                        __builder4.AddAttribute(266, "ChildContent", (RenderFragment)(__builder5 =>
                        {
                            // With a parent, the header shows the same "parent / name" form as the
                            // list. Without one, it shows the name alone in bold.
                            if (SelectedProductGroupModel.ParentProductGroupName.IsNotNullOrEmpty())
                            {
                                __builder5.OpenElement(267, "b");
                                __builder5.AddContent(268, SelectedProductGroupModel.ParentProductGroupName);
                                __builder5.AddContent(269, " / ");
                                __builder5.AddContent(270, SelectedProductGroupModel.Name);
                                __builder5.CloseElement();
                            }
                            else
                            {
                                __builder5.OpenElement(271, "b");
                                __builder5.AddContent(272, SelectedProductGroupModel.Name);
                                __builder5.CloseElement();
                            }
                        }));
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(273, "\n                        ");
                        __builder4.OpenComponent<MudCardContent>(274);
                        __builder4.AddAttribute(275, "Class", "dallerio-card-content");
                        __builder4.AddAttribute(276, "ChildContent", (RenderFragment)(__builder5 =>
                        {
                            // This inner grid holds either a single NoData item or one item per
                            // product tile.
                            __builder5.OpenComponent<MudGrid>(277);
                            __builder5.AddAttribute(278, "ChildContent", (RenderFragment)(__builder6 =>
                            {
                                // A selected group with no Products shows "NoData". The return
                                // leaves only this grid's lambda, so the card elements still close
                                // normally.
                                if (SelectedProductGroupModel.Products.IsNullOrEmpty())
                                {
                                    __builder6.OpenComponent<MudItem>(279);
                                    __builder6.AddAttribute(280, "xs", 12);
                                    __builder6.AddAttribute(281, "ChildContent", (RenderFragment)(__builder7 =>
                                    {
                                        __builder7.OpenComponent<MudText>(282);
                                        __builder7.AddAttribute(283, "Style", "position:relative; left:50%;top:50%;");
                                        __builder7.AddAttribute(284, "Typo", Typo.h6);
                                        __builder7.AddAttribute(285, "ChildContent", (RenderFragment)(__builder8 =>
                                        {
                                            __builder8.OpenElement(286, "b");
                                            __builder8.AddContent(287, L["NoData"]);
                                            __builder8.CloseElement();
                                        }));
                                        __builder7.CloseComponent();
                                    }));
                                    __builder6.CloseComponent();
                                    return;
                                }

                                // This tests Products for emptiness but iterates ProductModels, so
                                // the two are assumed to be filled together. If ProductModels is
                                // null, products is null and the foreach throws.
                                List<ProductModel>? products = SelectedProductGroupModel.ProductModels?.ToList();
                                // Tiles follow the order of ProductModels, and each product
                                // becomes one grid item.
                                foreach (var product in products)
                                {
                                    __builder6.OpenComponent<MudItem>(288);
                                    // Column spans at each breakpoint come from
                                    // ProductButtonSizeType, so changing tile size changes how
                                    // many tiles fit per row.
                                    __builder6.AddAttribute(289, "xs", ProductButtonSizeType.GetButtonXsSize());
                                    __builder6.AddAttribute(290, "sm", ProductButtonSizeType.GetButtonSmSize());
                                    __builder6.AddAttribute(291, "md", ProductButtonSizeType.GetButtonMdSize());
                                    __builder6.AddAttribute(292, "Class", "pa-1");
                                    __builder6.AddAttribute(293, "ChildContent", (RenderFragment)(__builder7 =>
                                    {
                                        __builder7.OpenComponent<MudPaper>(294);
                                        // Both the paper and the main button inside it carry the
                                        // fixed unselected classes. Nothing in this render
                                        // switches a tile to a selected class.
                                        __builder7.AddAttribute(295, "Class", "menu-product-button menu-product-button-unselected");
                                        // Product colors are supplied as CSS variables. The price
                                        // text reads --selected-text-color through rgb(var(...)),
                                        // so TextColor must be an "r,g,b" triple rather than a
                                        // full color value.
                                        __builder7.AddAttribute(296, "Style", $"--selected-background-color:{product.ProductColor.BackgroundColor};--selected-text-color:{product.ProductColor.TextColor};");
                                        __builder7.AddAttribute(297, "ChildContent", (RenderFragment)(__builder8 =>
                                        {
                                            // Each tile shows either its normal button face or its
                                            // allergen/label overlay, never both. Toggling
                                            // IsVisibleAllergensAndLabelsOverlay swaps one for the
                                            // other.
                                            if (!product.IsVisibleAllergensAndLabelsOverlay)
                                            {
                                                // The tile face is a full-height vertical stack with
                                                // no spacing. It holds the main product button on
                                                // top and the smaller information button below it.
                                                __builder8.OpenComponent<MudStack>(298);
                                                __builder8.AddAttribute(299, "Style", "height:100%;");
                                                __builder8.AddAttribute(300, "Spacing", 0);
                                                __builder8.AddAttribute(301, "ChildContent", (RenderFragment)(__builder9 =>
                                                {
                                                    __builder9.OpenComponent<MudButton>(302);
                                                    __builder9.AddAttribute(303, "Variant", Variant.Outlined);
                                                    __builder9.AddAttribute(304, "FullWidth", true);
                                                    __builder9.AddAttribute(305, "DisableRipple", true);
                                                    // Clicking the main button passes the captured
                                                    // product to SelectProductAsync. The information
                                                    // button is a separate sibling button, so its clicks
                                                    // do not reach this handler.
                                                    __builder9.AddAttribute(306, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, (_) => SelectProductAsync(product)));
                                                    __builder9.AddAttribute(307, "Class", "menu-product-button menu-product-button-unselected");
                                                    __builder9.AddAttribute(308, "ChildContent", (RenderFragment)(__builder10 =>
                                                    {
                                                        __builder10.OpenComponent<MudStack>(309);
                                                        __builder10.AddAttribute(310, "Spacing", 2);
                                                        __builder10.AddAttribute(311, "Justify", Justify.SpaceBetween);
                                                        // SpaceBetween in a full-width, full-height stack
                                                        // pushes the title to the top of the button and the
                                                        // price and icon row to the bottom.
                                                        __builder10.AddAttribute(312, "Style", "width:100%; height:100%;");
                                                        __builder10.AddAttribute(313, "ChildContent", (RenderFragment)(__builder11 =>
                                                        {
                                                            __builder11.OpenComponent<MudText>(314);
                                                            __builder11.AddAttribute(315, "Typo", Typo.body1);
                                                            __builder11.AddAttribute(316, "Class", "menu-product-button-title");
                                                            __builder11.AddAttribute(317, "ChildContent", (RenderFragment)(__builder12 =>
                                                            {
                                                                __builder12.OpenElement(318, "b");
                                                                __builder12.AddContent(319, product.Name);
                                                                __builder12.CloseElement();
                                                            }));
                                                            __builder11.CloseComponent();
                                                            __builder11.AddMarkupContent(320, "\n                                                                ");
                                                            __builder11.OpenComponent<MudStack>(321);
                                                            __builder11.AddAttribute(322, "Row", true);
                                                            __builder11.AddAttribute(323, "Justify", Justify.SpaceBetween);
                                                            // Inside this row, AlignItems.End lines the price
                                                            // and the icon block up on their bottom edges, with
                                                            // space between them.
                                                            __builder11.AddAttribute(324, "AlignItems", AlignItems.End);
                                                            __builder11.AddAttribute(325, "ChildContent", (RenderFragment)(__builder12 =>
                                                            {
                                                                __builder12.OpenComponent<MudText>(326);
                                                                __builder12.AddAttribute(327, "Align", Align.Right);
                                                                __builder12.AddAttribute(328, "Typo", Typo.body2);
                                                                __builder12.AddAttribute(329, "Style", "color:rgb(var(--selected-text-color))");
                                                                __builder12.AddAttribute(330, "ChildContent", (RenderFragment)(__builder13 =>
                                                                {
                                                                    __builder13.OpenElement(331, "b");
                                                                    // The price is formatted with the store's culture,
                                                                    // not the browser culture.
                                                                    __builder13.AddContent(332, product.Price.Currency(StoreCultureInfo));
                                                                    __builder13.CloseElement();
                                                                }));
                                                                __builder12.CloseComponent();
                                                                // The icon block is emitted only if the product has
                                                                // at least one allergen or label, checked against
                                                                // the None flag.
                                                                if (product.Allergens != Allergens.None || product.Labels != Labels.None)
                                                                {
                                                                    // When there are more flags than fit, one slot is
                                                                    // given up to a "+N" chip. For example, with
                                                                    // numberOfTheIcon 3 and 5 allergens, 2 icons are
                                                                    // shown plus a "+3" chip. With exactly 3 allergens,
                                                                    // all 3 icons show and there is no chip.
                                                                    int numberOfTheIcon = ProductButtonSizeType.GetNumberOfTheIcon();
                                                                    // minusNumberOfTheIcon is how many icons show when a
                                                                    // row overflows: one less than the capacity, which
                                                                    // leaves the last slot for the chip. The capacity
                                                                    // comes from ProductButtonSizeType, so the same
                                                                    // product can show more or fewer icons when the tile
                                                                    // size changes.
                                                                    int minusNumberOfTheIcon = numberOfTheIcon - 1;
                                                                    // An outer stack holds two rows, allergens first and
                                                                    // labels second. Each row handles its own overflow.
                                                                    __builder12.OpenComponent<MudStack>(333);
                                                                    __builder12.AddAttribute(334, "Justify", Justify.SpaceBetween);
                                                                    __builder12.AddAttribute(335, "ChildContent", (RenderFragment)(__builder13 =>
                                                                    {
                                                                        __builder13.OpenComponent<MudStack>(336);
                                                                        __builder13.AddAttribute(337, "Row", true);
                                                                        __builder13.AddAttribute(338, "Justify", Justify.SpaceBetween);
                                                                        __builder13.AddAttribute(339, "Spacing", 1);
                                                                        __builder13.AddAttribute(340, "ChildContent", (RenderFragment)(__builder14 =>
                                                                        {
                                                                            if (product.AllergenFlags.Count() > 0)
                                                                            {
                                                                                // The Take count is minusNumberOfTheIcon when the
                                                                                // flags overflow, otherwise all of them, so the
                                                                                // icons and the chip always add up to the full
                                                                                // count.
                                                                                foreach (var allergen in product.AllergenFlags.Take((product.AllergenFlags.Count() > numberOfTheIcon) ? minusNumberOfTheIcon : product.AllergenFlags.Count()))
                                                                                {
                                                                                    __builder14.OpenComponent<MudImage>(341);
                                                                                    __builder14.AddAttribute(342, "Src", BunnyCDNPublicPaths.MenuAllergenIcons(allergen.ToString().ToUpperInvariant(), "png"));
                                                                                    __builder14.AddAttribute(343, "Height", 40);
                                                                                    __builder14.AddAttribute(344, "Width", 40);
                                                                                    __builder14.CloseComponent();
                                                                                }
                                                                                // Edge case: when numberOfTheIcon is 1 and a product
                                                                                // has two or more allergens, Take(0) yields nothing.
                                                                                // No allergen icons appear, and the chip carries the
                                                                                // full count, for example +2.
                                                                                if (product.AllergenFlags.Count() > numberOfTheIcon)
                                                                                {
                                                                                    // The chip has a fixed 40px width, matching the 40px
                                                                                    // icons, so it fills exactly one icon slot in the
                                                                                    // row.
                                                                                    __builder14.OpenComponent<MudChip<string>>(345);
                                                                                    __builder14.AddAttribute(346, "Style", "padding: 0;width: 40px;");
                                                                                    __builder14.AddAttribute(347, "Color", Color.Info);
                                                                                    __builder14.AddAttribute(348, "ChildContent", (RenderFragment)(__builder15 =>
                                                                                    {
                                                                                        // The plus sign comes from this static markup and
                                                                                        // the number from the next frame, so together the
                                                                                        // chip reads, for example, +3.
                                                                                        __builder15.AddMarkupContent(349, "\n                                                                                            +");
                                                                                        // The chip counts the hidden flags: the total minus
                                                                                        // the icons shown.
                                                                                        __builder15.AddContent(350, product.AllergenFlags.Count() - minusNumberOfTheIcon);
                                                                                    }));
                                                                                    __builder14.CloseComponent();
                                                                                }
                                                                            }
                                                                        }));
                                                                        __builder13.CloseComponent();
                                                                        __builder13.AddMarkupContent(351, "\n                                                                            ");
                                                                        __builder13.OpenComponent<MudStack>(352);
                                                                        __builder13.AddAttribute(353, "Row", true);
                                                                        __builder13.AddAttribute(354, "Justify", Justify.SpaceBetween);
                                                                        __builder13.AddAttribute(355, "Spacing", 1);
                                                                        __builder13.AddAttribute(356, "ChildContent", (RenderFragment)(__builder14 =>
                                                                        {
                                                                            // Labels are counted from their own LabelFlags, so a
                                                                            // product can overflow in one row and not the other.
                                                                            if (product.LabelFlags.Count() > 0)
                                                                            {
                                                                                // Labels follow the same overflow rule as allergens,
                                                                                // counted on their own, so each row can have its own
                                                                                // "+N" chip.
                                                                                foreach (var label in product.LabelFlags.Take((product.LabelFlags.Count() > numberOfTheIcon) ? minusNumberOfTheIcon : product.LabelFlags.Count()))
                                                                                {
                                                                                    __builder14.OpenComponent<MudImage>(357);
                                                                                    __builder14.AddAttribute(358, "Src", BunnyCDNPublicPaths.MenuLabelIcons(label.ToString().ToUpperInvariant(), "png"));
                                                                                    __builder14.AddAttribute(359, "Height", 40);
                                                                                    __builder14.AddAttribute(360, "Width", 40);
                                                                                    __builder14.CloseComponent();
                                                                                }
                                                                                if (product.LabelFlags.Count() > numberOfTheIcon)
                                                                                {
                                                                                    __builder14.OpenComponent<MudChip<string>>(361);
                                                                                    __builder14.AddAttribute(362, "Style", "padding: 0;width: 40px;");
                                                                                    __builder14.AddAttribute(363, "Color", Color.Info);
                                                                                    __builder14.AddAttribute(364, "ChildContent", (RenderFragment)(__builder15 =>
                                                                                    {
                                                                                        __builder15.AddMarkupContent(365, "\n                                                                                            +");
                                                                                        // Worked example: with numberOfTheIcon 4 and 6
                                                                                        // labels, Take(3) shows three icons and the chip
                                                                                        // shows 6 - 3, that is +3. With exactly 4 labels,
                                                                                        // all four icons show and there is no chip.
                                                                                        __builder15.AddContent(366, product.LabelFlags.Count() - minusNumberOfTheIcon);
                                                                                    }));
                                                                                    __builder14.CloseComponent();
                                                                                }
                                                                            }
                                                                        }));
                                                                        __builder13.CloseComponent();
                                                                    }));
                                                                    __builder12.CloseComponent();
                                                                }
                                                            }));
                                                            __builder11.CloseComponent();
                                                        }));
                                                        __builder10.CloseComponent();
                                                    }));
                                                    __builder9.CloseComponent();
                                                    __builder9.AddMarkupContent(367, "\n                                                        ");
                                                    // The information button sits below the main button
                                                    // in the same stack. Instead of text it shows two
                                                    // small icons.
                                                    __builder9.OpenComponent<MudButton>(368);
                                                    __builder9.AddAttribute(369, "class", "menu-more-information-button");
                                                    // The info button flips the product's own overlay
                                                    // flag, so only this tile changes to the overlay
                                                    // view.
                                                    __builder9.AddAttribute(370, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, new System.Action(product.ChangeIsVisibleAllergenAndLabelOverlay)));
                                                    __builder9.AddAttribute(371, "ChildContent", (RenderFragment)(__builder10 =>
                                                    {
                                                        __builder10.OpenComponent<MudStack>(372);
                                                        __builder10.AddAttribute(373, "Justify", Justify.SpaceBetween);
                                                        __builder10.AddAttribute(374, "AlignItems", AlignItems.Center);
                                                        __builder10.AddAttribute(375, "Row", true);
                                                        __builder10.AddAttribute(376, "Style", "width: 100%;");
                                                        __builder10.AddAttribute(377, "ChildContent", (RenderFragment)(__builder11 =>
                                                        {
                                                            // Both icons are forced to white at 12px through
                                                            // inline style, regardless of the product's own
                                                            // TextColor.
                                                            __builder11.OpenComponent<MudIcon>(378);
                                                            __builder11.AddAttribute(379, "Icon", Icon.CircleInfo.Solid);
                                                            __builder11.AddAttribute(380, "Style", "color:white;font-size:12px;");
                                                            __builder11.CloseComponent();
                                                            __builder11.AddMarkupContent(381, "\n                                                                ");
                                                            __builder11.OpenComponent<MudIcon>(382);
                                                            __builder11.AddAttribute(383, "Icon", Icon.AngleRight.Solid);
                                                            __builder11.AddAttribute(384, "Style", "color:white;font-size:12px;");
                                                            __builder11.CloseComponent();
                                                        }));
                                                        __builder10.CloseComponent();
                                                    }));
                                                    __builder9.CloseComponent();
                                                }));
                                                __builder8.CloseComponent();
                                            }
                                            else
                                            {
                                                // While the flag is set, the overlay takes the place
                                                // of the whole tile face. It lists every allergen
                                                // and then every label.
                                                __builder8.OpenComponent<MudOverlay>(385);
                                                __builder8.AddAttribute(386, "Class", "menu-overlay");
                                                // Visible is always true in this branch because the
                                                // branch is only taken when the flag is set.
                                                // Clicking anywhere on the overlay flips the flag
                                                // back and returns to the normal face.
                                                __builder8.AddAttribute(387, "Visible", product.IsVisibleAllergensAndLabelsOverlay);
                                                // With DarkBackground false, whatever lies behind
                                                // the overlay is not dimmed.
                                                __builder8.AddAttribute(388, "DarkBackground", false);
                                                // Absolute is false, so the overlay is not confined
                                                // to the tile; the menu-overlay class decides its
                                                // placement.
                                                __builder8.AddAttribute(389, "Absolute", false);
                                                __builder8.AddAttribute(390, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, new System.Action(product.ChangeIsVisibleAllergenAndLabelOverlay)));
                                                __builder8.AddAttribute(391, "ChildContent", (RenderFragment)(__builder9 =>
                                                {
                                                    // The sections stack from the top: first the
                                                    // allergens heading and grid, then the labels
                                                    // heading and grid.
                                                    __builder9.OpenComponent<MudStack>(392);
                                                    __builder9.AddAttribute(393, "Justify", Justify.FlexStart);
                                                    __builder9.AddAttribute(394, "ChildContent", (RenderFragment)(__builder10 =>
                                                    {
                                                        __builder10.OpenComponent<MudText>(395);
                                                        __builder10.AddAttribute(396, "Typo", Typo.body1);
                                                        __builder10.AddAttribute(397, "Class", "menu-product-button-title");
                                                        __builder10.AddAttribute(398, "ChildContent", (RenderFragment)(__builder11 =>
                                                        {
                                                            __builder11.OpenElement(399, "b");
                                                            // The headings reuse the same localized keys as the
                                                            // filter selects' labels, so changing those resource
                                                            // entries changes both places.
                                                            __builder11.AddContent(400, L["DalleRio.Application.Client.Components.Menus.Allergens"]);
                                                            __builder11.CloseElement();
                                                        }));
                                                        __builder10.CloseComponent();
                                                        __builder10.AddMarkupContent(401, "\n                                                            ");
                                                        // Spacing 1 keeps the icon grid tight inside the
                                                        // overlay.
                                                        __builder10.OpenComponent<MudGrid>(402);
                                                        __builder10.AddAttribute(403, "Spacing", 1);
                                                        __builder10.AddAttribute(404, "ChildContent", (RenderFragment)(__builder11 =>
                                                        {
                                                            // The overlay lists every allergen, with no overflow
                                                            // chip. When the product has none, it shows the
                                                            // localized NoData text.
                                                            if (product.AllergenFlags.Count() > 0)
                                                            {
                                                                // Unlike the tile face, this loop has no Take limit.
                                                                // A product with many allergens therefore wraps its
                                                                // icons across several grid rows.
                                                                foreach (var allergen in product.AllergenFlags)
                                                                {
                                                                    __builder11.OpenComponent<MudItem>(405);
                                                                    // The width of each icon in the overlay depends on
                                                                    // the tile size, so larger tiles fit more icons per
                                                                    // row.
                                                                    __builder11.AddAttribute(406, "xs", ProductButtonSizeType.GetSizeOfIconInMoreInfo());
                                                                    __builder11.AddAttribute(407, "ChildContent", (RenderFragment)(__builder12 =>
                                                                    {
                                                                        __builder12.OpenComponent<MudImage>(408);
                                                                        __builder12.AddAttribute(409, "Src", BunnyCDNPublicPaths.MenuAllergenIcons(allergen.ToString().ToUpperInvariant(), "png"));
                                                                        __builder12.AddAttribute(410, "Style", "width:100%; height:100%;");
                                                                        __builder12.CloseComponent();
                                                                    }));
                                                                    __builder11.CloseComponent();
                                                                }
                                                            }
                                                            else
                                                            {
                                                                __builder11.OpenComponent<MudItem>(411);
                                                                __builder11.AddAttribute(412, "xs", 12);
                                                                __builder11.AddAttribute(413, "ChildContent", (RenderFragment)(__builder12 =>
                                                                {
                                                                    __builder12.OpenComponent<MudText>(414);
                                                                    __builder12.AddAttribute(415, "Typo", Typo.body2);
                                                                    __builder12.AddAttribute(416, "ChildContent", (RenderFragment)(__builder13 =>
                                                                    {
                                                                        // Empty sections use the Menus-scoped NoData key,
                                                                        // not the bare NoData key used for an empty group
                                                                        // list or an empty group.
                                                                        __builder13.AddContent(417, L["DalleRio.Application.Client.Components.Menus.NoData"]);
                                                                    }));
                                                                    __builder12.CloseComponent();
                                                                }));
                                                                __builder11.CloseComponent();
                                                            }
                                                        }));
                                                        __builder10.CloseComponent();
                                                        __builder10.AddMarkupContent(418, "\n                                                            ");
                                                        __builder10.OpenComponent<MudText>(419);
                                                        __builder10.AddAttribute(420, "Typo", Typo.body1);
                                                        __builder10.AddAttribute(421, "Class", "menu-product-button-title");
                                                        __builder10.AddAttribute(422, "ChildContent", (RenderFragment)(__builder11 =>
                                                        {
                                                            __builder11.OpenElement(423, "b");
                                                            __builder11.AddContent(424, L["DalleRio.Application.Client.Components.Menus.Labels"]);
                                                            __builder11.CloseElement();
                                                        }));
                                                        __builder10.CloseComponent();
                                                        __builder10.AddMarkupContent(425, "\n                                                            ");
                                                        // This second grid, for labels, gives each icon the
                                                        // same width from GetSizeOfIconInMoreInfo as the
                                                        // allergen grid does.
                                                        __builder10.OpenComponent<MudGrid>(426);
                                                        __builder10.AddAttribute(427, "Spacing", 1);
                                                        __builder10.AddAttribute(428, "ChildContent", (RenderFragment)(__builder11 =>
                                                        {
                                                            // Labels get the same full listing, with a NoData
                                                            // fallback when the product has none.
                                                            if (product.LabelFlags.Count() > 0)
                                                            {
                                                                // Every label is listed, each in a MudItem whose
                                                                // width follows the tile size in the same way as the
                                                                // allergen icons.
                                                                foreach (var label in product.LabelFlags)
                                                                {
                                                                    __builder11.OpenComponent<MudItem>(429);
                                                                    __builder11.AddAttribute(430, "xs", ProductButtonSizeType.GetSizeOfIconInMoreInfo());
                                                                    __builder11.AddAttribute(431, "ChildContent", (RenderFragment)(__builder12 =>
                                                                    {
                                                                        __builder12.OpenComponent<MudImage>(432);
                                                                        __builder12.AddAttribute(433, "Src", BunnyCDNPublicPaths.MenuLabelIcons(label.ToString().ToUpperInvariant(), "png"));
                                                                        __builder12.AddAttribute(434, "Style", "width:100%; height:100%;");
                                                                        __builder12.CloseComponent();
                                                                    }));
                                                                    __builder11.CloseComponent();
                                                                }
                                                            }
                                                            else
                                                            {
                                                                __builder11.OpenComponent<MudItem>(435);
                                                                __builder11.AddAttribute(436, "xs", 12);
                                                                __builder11.AddAttribute(437, "ChildContent", (RenderFragment)(__builder12 =>
                                                                {
                                                                    __builder12.OpenComponent<MudText>(438);
                                                                    __builder12.AddAttribute(439, "Typo", Typo.body2);
                                                                    __builder12.AddAttribute(440, "ChildContent", (RenderFragment)(__builder13 =>
                                                                    {
                                                                        __builder13.AddContent(441, L["DalleRio.Application.Client.Components.Menus.NoData"]);
                                                                    }));
                                                                    __builder12.CloseComponent();
                                                                }));
                                                                __builder11.CloseComponent();
                                                            }
                                                        }));
                                                        __builder10.CloseComponent();
                                                    }));
                                                    __builder9.CloseComponent();
                                                }));
                                                __builder8.CloseComponent();
                                            }
                                        }));
                                        __builder7.CloseComponent();
                                    }));
                                    __builder6.CloseComponent();
                                }
                            }));
                            __builder5.CloseComponent();
                        }));
                        __builder4.CloseComponent();
                    }));
                    __builder3.CloseComponent();
                }
            }));
            __builder2.CloseComponent();
        }));
        // This closes the MudGrid opened at sequence 4. It runs in every render that gets past the
        // IsLoading check, whichever branch the grid's child fragment takes.
        __builder.CloseComponent();
    }

    #endregion
}
