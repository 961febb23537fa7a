/*
 * Renders a sample menu product button by hand through RenderTreeBuilder, inside a MudItem grid
 * cell whose xs, sm and md widths depend on ButtonSizeType. The cell holds a MudPaper card whose
 * content is chosen by IsVisibleAllergensAndLabelsOverlay. When it is false, the card shows the
 * product view: title, price, capped allergen and label icon rows, and an info button. When it is
 * true, the card shows an overlay listing every allergen and label icon. Both the info button and
 * a click on the overlay invoke ChangeVisibleInfoContent. The helpers BuildTitle, BuildIconRow and
 * BuildIconGrid take a base sequence number and add fixed offsets to it, so each call site
 * reserves a block of numbers that must not collide with the literals around it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DalleRio.Application.Client.Components.Menus.Model;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;

namespace DalleRio.Web.Components.Store.Setting.ExampleViewComponent;

public class MenuProductButtonExampleView : MenuProductButtonExampleViewBase
{
    /// <summary>
    /// The same class string is applied to both the MudPaper card and the outlined MudButton, so
    /// both pick up the same button styling.
    /// </summary>
    private const string ButtonClass = "menu-product-button menu-product-button-unselected";
    private const string TitleClass = "menu-product-button-title";

    /// <summary>
    /// Sequence numbers are fixed literals tied to code positions, which lets Blazor's diff match
    /// frames between renders. They must stay constant and must not be computed from data.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudItem>(0);
        builder.AddAttribute(1, "xs", ButtonSettingsExtentions.GetButtonXsSize(ButtonSizeType));
        builder.AddAttribute(2, "sm", ButtonSettingsExtentions.GetButtonSmSize(ButtonSizeType));
        builder.AddAttribute(3, "md", ButtonSettingsExtentions.GetButtonMdSize(ButtonSizeType));
        builder.AddAttribute(4, "Class", "pa-1");
        builder.AddAttribute(5, "ChildContent", (RenderFragment)(paperBuilder =>
        {
            paperBuilder.OpenComponent<MudPaper>(6);
            paperBuilder.AddAttribute(7, "Class", ButtonClass);
            paperBuilder.AddAttribute(8, "ChildContent", (RenderFragment)(contentBuilder =>
            {
                if (!IsVisibleAllergensAndLabelsOverlay)
                {
                    BuildProductButton(contentBuilder);
                }
                else
                {
                    BuildAllergensAndLabelsOverlay(contentBuilder);
                }
            }));
            paperBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private void BuildProductButton(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudStack>(9);
        builder.AddAttribute(10, "Style", "height:100%;");
        builder.AddAttribute(11, "Spacing", 0);
        builder.AddAttribute(12, "ChildContent", (RenderFragment)(stackBuilder =>
        {
            stackBuilder.OpenComponent<MudButton>(13);
            stackBuilder.AddAttribute(14, "Variant", Variant.Outlined);
            stackBuilder.AddAttribute(15, "FullWidth", true);
            stackBuilder.AddAttribute(16, "DisableRipple", true);
            stackBuilder.AddAttribute(17, "Class", ButtonClass);
            // The method group is cast straight to RenderFragment, so the button content is
            // produced by BuildProductButtonContent. That method uses sequence numbers 19 to 75.
            stackBuilder.AddAttribute(18, "ChildContent", (RenderFragment)BuildProductButtonContent);
            stackBuilder.CloseComponent();

            // Numbering resumes at 76 because 19 to 75 are taken by the content fragment, which
            // keeps every literal in the class distinct.
            stackBuilder.AddMarkupContent(76, "\n                ");

            stackBuilder.OpenComponent<MudButton>(77);
            stackBuilder.AddAttribute(78, "class", "menu-more-information-button");
            // Passing this as the receiver makes the component re-render after
            // ChangeVisibleInfoContent runs, so the switch to the overlay becomes visible.
            stackBuilder.AddAttribute(79, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, ChangeVisibleInfoContent));
            stackBuilder.AddAttribute(80, "ChildContent", (RenderFragment)(infoBuilder =>
            {
                infoBuilder.OpenComponent<MudStack>(81);
                infoBuilder.AddAttribute(82, "Justify", (Justify?)Justify.SpaceBetween);
                infoBuilder.AddAttribute(83, "AlignItems", (AlignItems?)AlignItems.Center);
                infoBuilder.AddAttribute(84, "Row", true);
                infoBuilder.AddAttribute(85, "Style", "width: 100%;");
                infoBuilder.AddAttribute(86, "ChildContent", (RenderFragment)(iconBuilder =>
                {
                    iconBuilder.OpenComponent<MudIcon>(87);
                    iconBuilder.AddAttribute(88, "Icon", DalleRio.Application.Client.Icon.CircleInfo.Solid);
                    iconBuilder.AddAttribute(89, "Style", "color:white;font-size:12px;");
                    iconBuilder.CloseComponent();

                    iconBuilder.AddMarkupContent(90, "\n                        ");

                    iconBuilder.OpenComponent<MudIcon>(91);
                    iconBuilder.AddAttribute(92, "Icon", DalleRio.Application.Client.Icon.AngleRight.Solid);
                    iconBuilder.AddAttribute(93, "Style", "color:white;font-size:12px;");
                    iconBuilder.CloseComponent();
                }));
                infoBuilder.CloseComponent();
            }));
            stackBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private void BuildProductButtonContent(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudStack>(19);
        builder.AddAttribute(20, "Spacing", 2);
        builder.AddAttribute(21, "Justify", (Justify?)Justify.SpaceBetween);
        builder.AddAttribute(22, "Style", "width:100%; height:100%;");
        builder.AddAttribute(23, "ChildContent", (RenderFragment)(contentBuilder =>
        {
            // BuildTitle uses sequence plus 0 to 5, so this call occupies 24 to 29 and the next
            // free number is 30.
            BuildTitle(contentBuilder, 24, "DalleRio.Web.Components.Store.Setting.ExampleViewComponent.ProductName");

            contentBuilder.AddMarkupContent(30, "\n                        ");

            contentBuilder.OpenComponent<MudStack>(31);
            contentBuilder.AddAttribute(32, "Row", true);
            contentBuilder.AddAttribute(33, "Justify", (Justify?)Justify.SpaceBetween);
            contentBuilder.AddAttribute(34, "AlignItems", (AlignItems?)AlignItems.End);
            contentBuilder.AddAttribute(35, "ChildContent", (RenderFragment)(rowBuilder =>
            {
                rowBuilder.OpenComponent<MudText>(36);
                rowBuilder.AddAttribute(37, "Align", Align.Right);
                rowBuilder.AddAttribute(38, "Typo", Typo.body2);
                rowBuilder.AddAttribute(39, "ChildContent", (RenderFragment)(priceBuilder =>
                {
                    priceBuilder.OpenElement(40, "b");
                    // The price is formatted as currency using StoreCultureInfo rather than the
                    // thread's current culture.
                    priceBuilder.AddContent(41, CultureInfoExtensions.Currency(Price, StoreCultureInfo));
                    priceBuilder.CloseElement();
                }));
                rowBuilder.CloseComponent();

                // The icon cap is computed once and shared by both rows, so allergens and labels
                // are truncated to the same number of slots.
                int numberOfTheIcon = ButtonSettingsExtentions.GetNumberOfTheIcon(ButtonSizeType);

                rowBuilder.OpenComponent<MudStack>(42);
                rowBuilder.AddAttribute(43, "Justify", (Justify?)Justify.SpaceBetween);
                rowBuilder.AddAttribute(44, "ChildContent", (RenderFragment)(iconsBuilder =>
                {
                    // BuildIconRow uses sequence plus 0 to 14, so this call spans 45 to 59 and the
                    // label row starts at 61.
                    BuildIconRow(iconsBuilder, 45,
                        AllergenFlags,
                        name => BunnyCDNPublicPaths.MenuAllergenIcons(name, "png"),
                        numberOfTheIcon);

                    iconsBuilder.AddMarkupContent(60, "\n                                    ");

                    BuildIconRow(iconsBuilder, 61,
                        LabelFlags,
                        name => BunnyCDNPublicPaths.MenuLabelIcons(name, "png"),
                        numberOfTheIcon);
                }));
                rowBuilder.CloseComponent();
            }));
            contentBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Renders at most numberOfTheIcon slots. When there are more flags than that, one slot is
    /// given to a "+N" chip. For example, with 7 flags and a cap of 4, three icons are shown plus
    /// "+4". With exactly 4 flags, all four icons are shown and there is no chip.
    /// </summary>
    private static void BuildIconRow(RenderTreeBuilder builder, int sequence, IEnumerable<Enum> flags, Func<string, string> iconSource, int numberOfTheIcon)
    {
        builder.OpenComponent<MudStack>(sequence);
        builder.AddAttribute(sequence + 1, "Row", true);
        builder.AddAttribute(sequence + 2, "Justify", (Justify?)Justify.SpaceBetween);
        builder.AddAttribute(sequence + 3, "Spacing", 1);
        builder.AddAttribute(sequence + 4, "ChildContent", (RenderFragment)(iconBuilder =>
        {
            // The flags sequence is enumerated twice, once here by Count and once below by Take. A
            // lazily produced sequence is therefore evaluated twice.
            int count = flags.Count();
            // With no flags the stack is emitted empty: no icons and no chip.
            if (count == 0)
            {
                return;
            }

            int shownIcons = count > numberOfTheIcon ? numberOfTheIcon - 1 : count;
            foreach (Enum flag in flags.Take(shownIcons))
            {
                // Reusing the same sequence number inside the loop is correct, because each
                // iteration comes from the same code position.
                iconBuilder.OpenComponent<MudImage>(sequence + 5);
                // The enum member's name is uppercased to form the icon name, so a member named
                // Milk is passed to iconSource as "MILK".
                iconBuilder.AddAttribute(sequence + 6, "Src", iconSource(flag.ToString().ToUpperInvariant()));
                iconBuilder.AddAttribute(sequence + 7, "Height", (int?)40);
                iconBuilder.AddAttribute(sequence + 8, "Width", (int?)40);
                iconBuilder.CloseComponent();
            }

            if (count > numberOfTheIcon)
            {
                iconBuilder.OpenComponent<MudChip<string>>(sequence + 9);
                iconBuilder.AddAttribute(sequence + 10, "Style", "padding: 0;width: 40px;");
                iconBuilder.AddAttribute(sequence + 11, "Color", Color.Info);
                iconBuilder.AddAttribute(sequence + 12, "ChildContent", (RenderFragment)(chipBuilder =>
                {
                    chipBuilder.AddMarkupContent(sequence + 13, "\n                                                    +");
                    // The chip counts every hidden flag: the total minus the numberOfTheIcon minus
                    // 1 icons that were drawn.
                    chipBuilder.AddContent(sequence + 14, count - (numberOfTheIcon - 1));
                }));
                iconBuilder.CloseComponent();
            }
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// This is only called when IsVisibleAllergensAndLabelsOverlay is true, so Visible is always
    /// true here. Clicking anywhere on the overlay invokes the same handler as the info button.
    /// </summary>
    private void BuildAllergensAndLabelsOverlay(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudOverlay>(94);
        builder.AddAttribute(95, "Class", "menu-overlay");
        builder.AddAttribute(96, "Visible", IsVisibleAllergensAndLabelsOverlay);
        builder.AddAttribute(97, "DarkBackground", false);
        builder.AddAttribute(98, "Absolute", false);
        builder.AddAttribute(99, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, ChangeVisibleInfoContent));
        builder.AddAttribute(100, "ChildContent", (RenderFragment)(overlayBuilder =>
        {
            overlayBuilder.OpenComponent<MudStack>(101);
            overlayBuilder.AddAttribute(102, "Justify", (Justify?)Justify.FlexStart);
            overlayBuilder.AddAttribute(103, "ChildContent", (RenderFragment)(stackBuilder =>
            {
                // This title occupies 104 to 109. The following grid uses 111 to 119, leaving 110
                // and 120 free for the whitespace markup.
                BuildTitle(stackBuilder, 104, "DalleRio.Web.Components.Store.Setting.ExampleViewComponent.Allergens");

                stackBuilder.AddMarkupContent(110, "\n                    ");

                BuildIconGrid(stackBuilder, 111,
                    AllergenFlags,
                    name => BunnyCDNPublicPaths.MenuAllergenIcons(name, "png"));

                stackBuilder.AddMarkupContent(120, "\n                    ");

                BuildTitle(stackBuilder, 121, "DalleRio.Web.Components.Store.Setting.ExampleViewComponent.Labels");

                stackBuilder.AddMarkupContent(127, "\n                    ");

                BuildIconGrid(stackBuilder, 128,
                    LabelFlags,
                    name => BunnyCDNPublicPaths.MenuLabelIcons(name, "png"));
            }));
            overlayBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Writes the text obtained from L for the given key in bold inside a body1 MudText. It uses
    /// sequence through sequence plus 5, so each caller must leave six numbers free.
    /// </summary>
    private void BuildTitle(RenderTreeBuilder builder, int sequence, string key)
    {
        builder.OpenComponent<MudText>(sequence);
        builder.AddAttribute(sequence + 1, "Typo", Typo.body1);
        builder.AddAttribute(sequence + 2, "Class", TitleClass);
        builder.AddAttribute(sequence + 3, "ChildContent", (RenderFragment)(textBuilder =>
        {
            textBuilder.OpenElement(sequence + 4, "b");
            textBuilder.AddContent(sequence + 5, L[key].Value);
            textBuilder.CloseElement();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Unlike BuildIconRow, this lists every flag with no cap and no chip. The column width of each
    /// icon comes from GetSizeOfIconInMoreInfo for the current ButtonSizeType. It uses sequence
    /// through sequence plus 8.
    /// </summary>
    private void BuildIconGrid(RenderTreeBuilder builder, int sequence, IEnumerable<Enum> flags, Func<string, string> iconSource)
    {
        builder.OpenComponent<MudGrid>(sequence);
        builder.AddAttribute(sequence + 1, "Spacing", 1);
        builder.AddAttribute(sequence + 2, "ChildContent", (RenderFragment)(gridBuilder =>
        {
            foreach (Enum flag in flags)
            {
                gridBuilder.OpenComponent<MudItem>(sequence + 3);
                gridBuilder.AddAttribute(sequence + 4, "xs", ButtonSettingsExtentions.GetSizeOfIconInMoreInfo(ButtonSizeType));
                gridBuilder.AddAttribute(sequence + 5, "ChildContent", (RenderFragment)(itemBuilder =>
                {
                    itemBuilder.OpenComponent<MudImage>(sequence + 6);
                    // Icon names are derived in the same way as in BuildIconRow, so the row and
                    // the overlay resolve the same image for a given flag.
                    itemBuilder.AddAttribute(sequence + 7, "Src", iconSource(flag.ToString().ToUpperInvariant()));
                    itemBuilder.AddAttribute(sequence + 8, "Style", "width:100%; height:100%;");
                    itemBuilder.CloseComponent();
                }));
                gridBuilder.CloseComponent();
            }
        }));
        builder.CloseComponent();
    }
}
