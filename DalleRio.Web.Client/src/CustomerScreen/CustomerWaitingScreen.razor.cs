/*
 * Full-screen waiting board, reached at /customer-waiting/ followed by a store guid. It shows
 * orders still being prepared next to orders that are done. The render tree is built by hand: a
 * style block sets the layout background, then the page shows either a spinner while loading or a
 * two-column grid. Settings supplies the background image and the titles, and Model supplies the
 * two order lists; the style strings are inherited members. Each column is built by its own
 * helper, called from the grid's child content.
 */
using DalleRio.Application.Client.Components.Mud.Layouts;
using DalleRio.Web.Domain.Models.Views;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;

namespace DalleRio.Web.Client.Pages.CustomerScreen;

[Route("/customer-waiting/{StoreId:guid}")]
[Layout(typeof(MudFullScreenLayout))]
public class CustomerWaitingScreen : CustomerWaitingScreenBase
{
    /// <summary>
    /// Sequence numbers are fixed literals tied to each source position, which Blazor's diffing
    /// uses to match frames between renders. They stay the same on every loop pass and must not be
    /// computed.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "style");
        // The CSS rule is split around the image, so the setting is inserted with AddContent as
        // text rather than as raw markup.
        builder.AddMarkupContent(1, "\n    .mud-layout {\n        background-image: url('");
        builder.AddContent(2, Settings.BackgroundImage);
        builder.AddMarkupContent(3, "');\n        background-size: cover;\n        background-position: center;\n    }\n");
        builder.CloseElement();

        // While loading, only the background style and a centered indeterminate spinner are
        // rendered; the early return skips the grid.
        if (IsLoading)
        {
            builder.OpenComponent<MudProgressCircular>(4);
            builder.AddAttribute(5, "Color", Color.Secondary);
            builder.AddAttribute(6, "Indeterminate", true);
            builder.AddAttribute(7, "Style", "position: absolute; top: 50%; left: 50%");
            builder.CloseComponent();
            return;
        }

        builder.OpenComponent<MudGrid>(8);
        builder.AddAttribute(9, "Spacing", 0);
        // Fills the viewport height minus 20 pixels, with no gutter between the columns.
        builder.AddAttribute(10, "Style", "height: calc(100vh - 20px);");
        builder.AddAttribute(11, "ChildContent", (RenderFragment)(gridBuilder =>
        {
            BuildPreparationColumn(gridBuilder);
            // Whitespace between the two columns. It is numbered 34 so it sits between the
            // sequence ranges used by the two helpers.
            gridBuilder.AddMarkupContent(34, "\n        ");
            BuildDoneColumn(gridBuilder);
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Left column, 4 of 12 grid units: a transparent card with the preparation title and one text
    /// line per order in Model.PrepearingList.
    /// </summary>
    private void BuildPreparationColumn(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudItem>(12);
        builder.AddAttribute(13, "xs", 4);
        builder.AddAttribute(14, "Style", PreperationHeaderStyle);
        builder.AddAttribute(15, "ChildContent", (RenderFragment)(itemBuilder =>
        {
            itemBuilder.OpenComponent<MudCard>(16);
            itemBuilder.AddAttribute(17, "Elevation", 0);
            itemBuilder.AddAttribute(18, "Square", true);
            itemBuilder.AddAttribute(19, "Style", "background: transparent;");
            itemBuilder.AddAttribute(20, "ChildContent", (RenderFragment)(cardBuilder =>
            {
                cardBuilder.OpenComponent<MudCardHeader>(21);
                cardBuilder.AddAttribute(22, "Style", PreperationHeaderStyle);
                cardBuilder.AddAttribute(23, "ChildContent",
                    (RenderFragment)(headerBuilder => headerBuilder.AddContent(24, Settings.TitlePreperation)));
                cardBuilder.CloseComponent();
                cardBuilder.AddMarkupContent(25, "\n                ");
                cardBuilder.OpenComponent<MudCardContent>(26);
                cardBuilder.AddAttribute(27, "ChildContent", (RenderFragment)(contentBuilder =>
                {
                    // An empty list leaves the card with only its header.
                    foreach (var item in Model.PrepearingList)
                    {
                        contentBuilder.OpenComponent<MudText>(28);
                        contentBuilder.AddAttribute(29, "Style", PreperationItemStyle);
                        contentBuilder.AddAttribute(30, "ChildContent", (RenderFragment)(textBuilder =>
                        {
                            // Three content frames render the order number, a single space, then
                            // the customer's full name.
                            textBuilder.AddContent(31, item.OrderNumber);
                            textBuilder.AddContent(32, " ");
                            textBuilder.AddContent(33, item.CustomerFullName);
                        }));
                        contentBuilder.CloseComponent();
                    }
                }));
                cardBuilder.CloseComponent();
            }));
            itemBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Right column, 8 of 12 grid units: a centered title and a nested grid of tiles for
    /// Model.DoneList.
    /// </summary>
    private void BuildDoneColumn(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudItem>(35);
        builder.AddAttribute(36, "xs", 8);
        builder.AddAttribute(37, "ChildContent", (RenderFragment)(itemBuilder =>
        {
            itemBuilder.OpenComponent<MudCard>(38);
            itemBuilder.AddAttribute(39, "Elevation", 0);
            itemBuilder.AddAttribute(40, "Square", true);
            itemBuilder.AddAttribute(41, "Style", "background: transparent;");
            itemBuilder.AddAttribute(42, "ChildContent", (RenderFragment)(cardBuilder =>
            {
                cardBuilder.OpenComponent<MudCardHeader>(43);
                cardBuilder.AddAttribute(44, "Class", "justify-center");
                cardBuilder.AddAttribute(45, "Style", LayoutDoneHeaderStyle);
                cardBuilder.AddAttribute(46, "ChildContent",
                    (RenderFragment)(headerBuilder => headerBuilder.AddContent(47, Settings.TitleDone)));
                cardBuilder.CloseComponent();
                cardBuilder.AddMarkupContent(48, "\n                ");
                cardBuilder.OpenComponent<MudCardContent>(49);
                cardBuilder.AddAttribute(50, "Style", "background-color :transparent");
                cardBuilder.AddAttribute(51, "ChildContent", (RenderFragment)(contentBuilder =>
                {
                    contentBuilder.OpenComponent<MudGrid>(52);
                    contentBuilder.AddAttribute(53, "Justify", Justify.FlexStart);
                    contentBuilder.AddAttribute(54, "Spacing", 3);
                    contentBuilder.AddAttribute(55, "ChildContent", (RenderFragment)(doneGridBuilder =>
                    {
                        foreach (var item in Model.DoneList)
                        {
                            doneGridBuilder.OpenComponent<MudItem>(56);
                            // Each tile takes 3 of 12 units, so four tiles fit per row. For
                            // example, six done orders fill one row of four and a second row of
                            // two.
                            doneGridBuilder.AddAttribute(57, "xs", 3);
                            doneGridBuilder.AddAttribute(58, "ChildContent", (RenderFragment)(doneItemBuilder =>
                            {
                                doneItemBuilder.OpenComponent<MudPaper>(59);
                                doneItemBuilder.AddAttribute(60, "Style", LayoutDoneItemStyle);
                                // Flex classes center the number and name both ways inside the
                                // full-size tile.
                                doneItemBuilder.AddAttribute(61, "Class", "d-flex flex-column align-center justify-center mud-height-full mud-width-full py-8");
                                doneItemBuilder.AddAttribute(62, "ChildContent", (RenderFragment)(paperBuilder =>
                                {
                                    paperBuilder.AddContent(63, item.OrderNumber);
                                    // A line break puts the customer name under the order number
                                    // in each tile.
                                    paperBuilder.AddMarkupContent(64, "\n                                    <br>\n                                    ");
                                    paperBuilder.AddContent(65, item.CustomerFullName);
                                }));
                                doneItemBuilder.CloseComponent();
                            }));
                            doneGridBuilder.CloseComponent();
                        }
                    }));
                    contentBuilder.CloseComponent();
                }));
                cardBuilder.CloseComponent();
            }));
            itemBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
