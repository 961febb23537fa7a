/*
 * Builds the customer waiting screen preview as a dialog, writing the render tree by hand instead
 * of in markup. A background-image layer sits behind a grid of two columns. The left column lists
 * the orders in preparation as lines of text. The right column shows finished orders as tiles.
 * Content and styles come from the inherited members Settings and Model and the style properties.
 * Each list is enumerated inside its render fragment, so every re-render reflects the list's
 * current contents.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using DalleRio.Application.Client.Components.Mud;
using Microsoft.Extensions.Localization;
using DalleRio.Web.Domain.Models.Views;
using MudBlazor;

namespace DalleRio.Web.Components.Store.Setting.CustomerWaitingScreen
{
    public class CustomerWaitingScreenPreview : CustomerWaitingScreenPreviewBase
    {
        /// <summary>
        /// Sequence numbers are constants that the renderer uses to match frames between renders.
        /// Within each builder they must stay fixed and increase in source order, so new frames
        /// need fresh numbers rather than renumbered existing ones.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudDialog>(0);
            builder.AddAttribute(1, "Class", "dallerio-dialog");
            // The title is passed as a fragment that writes the localized string's Value.
            builder.AddAttribute(2, "TitleContent", (RenderFragment)(title =>
                title.AddContent(3, L["DalleRio.Web.Components.Store.Settings.CustomerWaitingScreenPreview.Modal.Title"].Value)));
            builder.AddAttribute(4, "DialogContent", (RenderFragment)BuildDialogContent);
            builder.CloseComponent();
        }

        private void BuildDialogContent(RenderTreeBuilder builder)
        {
            builder.OpenElement(5, "div");
            // The layer is absolutely positioned on all four edges with z-index -1, so it fills
            // the dialog behind the grid. BackgroundImage is concatenated straight into the CSS
            // url().
            builder.AddAttribute(6, "style", "background-image: url('" + Settings.BackgroundImage + "'); background-size: cover; background-position: center; position: absolute; top: 0; right: 0; bottom: 0; left: 0; z-index: -1;");
            builder.CloseElement();

            builder.OpenComponent<MudGrid>(8);
            builder.AddAttribute(9, "Spacing", 0);
            builder.AddAttribute(10, "ChildContent", (RenderFragment)(grid =>
            {
                // The call order sets the layout: preparation on the left, done on the right.
                BuildPreparationColumn(grid);
                BuildDoneColumn(grid);
            }));
            builder.CloseComponent();
        }

        private void BuildPreparationColumn(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudItem>(11);
            // On the 12-column grid, xs 4 takes a third of the width and the done column's xs 8
            // takes the remaining two thirds.
            builder.AddAttribute(12, "xs", 4);
            // The same header style is applied to both the column item and its card header.
            builder.AddAttribute(13, "Style", PreperationHeaderStyle);
            builder.AddAttribute(14, "ChildContent", (RenderFragment)(column =>
            {
                column.OpenComponent<MudCard>(15);
                column.AddAttribute(16, "Elevation", 0);
                column.AddAttribute(17, "Square", true);
                column.AddAttribute(18, "Style", "background: transparent;");
                column.AddAttribute(19, "ChildContent", (RenderFragment)(card =>
                {
                    card.OpenComponent<MudCardHeader>(20);
                    card.AddAttribute(21, "Style", PreperationHeaderStyle);
                    card.AddAttribute(22, "ChildContent", (RenderFragment)(header => header.AddContent(23, Settings.TitlePreperation)));
                    card.CloseComponent();

                    card.OpenComponent<MudCardContent>(25);
                    card.AddAttribute(26, "ChildContent", (RenderFragment)(content =>
                    {
                        // A foreach variable is new on each iteration, so every fragment captures
                        // its own order.
                        foreach (CustomerWaitingDetailModel order in Model.PrepearingList)
                        {
                            content.OpenComponent<MudText>(27);
                            content.AddAttribute(28, "Style", PreperationItemStyle);
                            content.AddAttribute(29, "ChildContent", (RenderFragment)(text =>
                            {
                                // Writes the number, a space and the name as separate content
                                // frames; for example, order 17 for Ann Lee shows as "17 Ann Lee".
                                text.AddContent(30, order.OrderNumber);
                                text.AddContent(31, " ");
                                text.AddContent(32, order.CustomerFullName);
                            }));
                            content.CloseComponent();
                        }
                    }));
                    card.CloseComponent();
                }));
                column.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void BuildDoneColumn(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudItem>(34);
            builder.AddAttribute(35, "xs", 8);
            builder.AddAttribute(36, "ChildContent", (RenderFragment)(column =>
            {
                column.OpenComponent<MudCard>(37);
                column.AddAttribute(38, "Elevation", 0);
                column.AddAttribute(39, "Square", true);
                column.AddAttribute(40, "Style", "background: transparent;");
                column.AddAttribute(41, "ChildContent", (RenderFragment)(card =>
                {
                    card.OpenComponent<MudCardHeader>(42);
                    // Centres the done header horizontally, unlike the preparation header.
                    card.AddAttribute(43, "Class", "justify-center");
                    card.AddAttribute(44, "Style", LayoutDoneHeaderStyle);
                    card.AddAttribute(45, "ChildContent", (RenderFragment)(header => header.AddContent(46, Settings.TitleDone)));
                    card.CloseComponent();

                    card.OpenComponent<MudCardContent>(48);
                    card.AddAttribute(49, "Style", "background-color :transparent");
                    card.AddAttribute(50, "ChildContent", (RenderFragment)(content =>
                    {
                        content.OpenComponent<MudGrid>(51);
                        // Tiles fill from the left, so a partial last row stays left-aligned.
                        content.AddAttribute(52, "Justify", Justify.FlexStart);
                        content.AddAttribute(53, "Spacing", 3);
                        content.AddAttribute(54, "ChildContent", (RenderFragment)(grid =>
                        {
                            foreach (CustomerWaitingDetailModel order in Model.DoneList)
                            {
                                grid.OpenComponent<MudItem>(55);
                                // xs 3 fits four tiles per row; for example, six done orders give
                                // one row of four and one of two.
                                grid.AddAttribute(56, "xs", 3);
                                grid.AddAttribute(57, "ChildContent", (RenderFragment)(cell =>
                                {
                                    cell.OpenComponent<MudPaper>(58);
                                    cell.AddAttribute(59, "Style", LayoutDoneItemStyle);
                                    // A flex column centres the number and the name within each
                                    // tile.
                                    cell.AddAttribute(60, "Class", "d-flex flex-column align-center justify-center mud-height-full mud-width-full py-8");
                                    cell.AddAttribute(61, "ChildContent", (RenderFragment)(paper =>
                                    {
                                        paper.AddContent(62, order.OrderNumber);
                                        // Markup content is inserted unescaped, so the br tag puts
                                        // the name on its own line; AddContent would have shown it
                                        // as literal text.
                                        paper.AddMarkupContent(63, "\n<br>\n");
                                        paper.AddContent(64, order.CustomerFullName);
                                    }));
                                    cell.CloseComponent();
                                }));
                                grid.CloseComponent();
                            }
                        }));
                        content.CloseComponent();
                    }));
                    card.CloseComponent();
                }));
                column.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
