/*
 * Shows the scheduled tasks held by the base class in a MudBlazor data grid, with a toolbar for
 * filtering, searching and reloading, and a per-row menu to edit or delete a task. The grid reads
 * the ScheduledTasks collection, the IsLoading flag, QuickFilter, SearchTerm and ShowAllTasks, all
 * of which come from ScheduledTasksBase, and writes user input back into the last two through
 * two-way bindings. Loading, refreshing, editing and deleting are delegated to base-class methods,
 * so this class only builds the markup and wires its events to them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using DalleRio.Application.Client.Components.Buttons;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.CompilerServices;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using MudBlazor;
using static Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers;

namespace DalleRio.Web.Client.Pages.ScheduledTasks;

/// <summary>
/// Supplies only the rendering for the page; state, data loading and the edit and delete handlers
/// are inherited from ScheduledTasksBase.
/// </summary>
public class ScheduledTasks : ScheduledTasksBase
{
    /// <summary>
    /// Builds the whole page as one grid whose toolbar, empty-state text and column set are passed
    /// in as child render fragments; each fragment runs again whenever the grid re-renders, so
    /// anything computed inside it reflects the current state of the base-class fields.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        // Every row of the grid is one ScheduledTask, and the same type argument must be used by
        // every column below or the grid will not accept them.
        __builder.OpenComponent<MudDataGrid<DalleRio.Web.Domain.Models.Resources.ScheduledTask>>(0);
        // Binds the grid rows directly to the base-class collection, so replacing or reloading
        // that collection followed by a re-render is what updates the rows.
        __builder.AddAttribute(1, "Items", (object)TypeCheck<IEnumerable<DalleRio.Web.Domain.Models.Resources.ScheduledTask>>((IEnumerable<DalleRio.Web.Domain.Models.Resources.ScheduledTask>)this.ScheduledTasks));
        // Drives the grid's built-in loading indicator from the same flag that the empty-state
        // fragment below checks.
        __builder.AddAttribute(2, "Loading", (object)TypeCheck<bool>(IsLoading));
        __builder.AddAttribute(3, "Breakpoint", (object)TypeCheck<Breakpoint>(Breakpoint.Sm));
        // The row filter function comes from the base class; the search box in the toolbar only
        // sets SearchTerm, so the filter is expected to read that value for the search to have any
        // effect.
        __builder.AddAttribute(4, "QuickFilter", (object)QuickFilter);
        __builder.AddAttribute(5, "ShowColumnOptions", (object)TypeCheck<bool>(true));
        __builder.AddAttribute(6, "FixedHeader", (object)TypeCheck<bool>(true));
        __builder.AddAttribute(7, "Bordered", (object)TypeCheck<bool>(true));
        // With virtualization on, only rows near the visible area are rendered, so cell templates
        // run for visible rows rather than for the entire list at once.
        __builder.AddAttribute(8, "Virtualize", (object)TypeCheck<bool>(true));
        __builder.AddAttribute(9, "Hideable", (object)TypeCheck<bool>(true));
        __builder.AddAttribute(10, "Striped", (object)TypeCheck<bool>(true));
        __builder.AddAttribute(11, "Dense", (object)TypeCheck<bool>(true));
        __builder.AddAttribute(12, "Hover", (object)TypeCheck<bool>(true));
        // Toolbar layout from left to right: the show-all switch, a spacer that pushes what
        // follows to the far edge, then a row holding the refresh button and the search field.
        RenderFragment toolBarContent = (__builder2) =>
        {
            // Two-way binds the switch to ShowAllTasks: the switch shows the current value, and
            // toggling it assigns the new value back to the property through the generated setter
            // callback.
            global::__Blazor.DalleRio.Web.Client.Pages.ScheduledTasks.ScheduledTasks.TypeInference.CreateMudSwitch_0<bool>(__builder2, 14, 15, Color.Info, 16, (string)((IStringLocalizer)L)["DalleRio.Web.Client.Pages.ScheduledTasks.ShowAllTasks"], 17, ShowAllTasks, 18, EventCallback.Factory.Create<bool>((object)this, RuntimeHelpers.CreateInferredEventCallback<bool>((object)this, new Action<bool>((bool __value) => ShowAllTasks = __value), ShowAllTasks)));
            __builder2.AddMarkupContent(19, "\n        ");
            __builder2.OpenComponent<MudSpacer>(20);
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(21, "\n        ");
            // Lays the refresh button and search field out side by side with spacing 2, aligned to
            // their bottom edges.
            __builder2.OpenComponent<MudStack>(22);
            __builder2.AddAttribute(23, "Row", (object)TypeCheck<bool>(true));
            __builder2.AddAttribute(24, "Spacing", (object)TypeCheck<int>(2));
            __builder2.AddAttribute(25, "Class", (object)"d-flex align-end");
            RenderFragment stackContent = (__builder3) =>
            {
                __builder3.OpenComponent<OneClickButton>(27);
                __builder3.AddAttribute(28, "Variant", (object)TypeCheck<Variant>(Variant.Outlined));
                // Clicking reloads the grid data by awaiting GetScheduledTasksAsync; the callback
                // is created against this component, so the page re-renders once the task
                // completes.
                __builder3.AddAttribute(29, "OnClick", (object)TypeCheck<EventCallback>(EventCallback.Factory.Create((object)this, async (object _) => await GetScheduledTasksAsync())));
                __builder3.AddAttribute(30, "ChildContent", new RenderFragment((__builder4) => __builder4.AddContent(31, (string)((IStringLocalizer)L)["Refresh"])));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(32, "\n\n            ");
                // Search box with a start adornment icon, two-way bound to SearchTerm so each
                // committed change is written back to the base-class property; the mt-n4 class
                // pulls it upward to line up with the button beside it.
                global::__Blazor.DalleRio.Web.Client.Pages.ScheduledTasks.ScheduledTasks.TypeInference.CreateMudTextField_1<string>(__builder3, 33, 34, (string)((IStringLocalizer)L)["DalleRio.Web.Client.Pages.ScheduledTasks.Search"], 35, Adornment.Start, 36, "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M15.5 14h-.79l-.28-.27C15.41 12.59 16 11.11 16 9.5 16 5.91 13.09 3 9.5 3S3 5.91 3 9.5 5.91 16 9.5 16c1.61 0 3.09-.59 4.23-1.57l.27.28v.79l5 4.99L20.49 19l-4.99-5zm-6 0C7.01 14 5 11.99 5 9.5S7.01 5 9.5 5 14 7.01 14 9.5 11.99 14 9.5 14z\"/>", 37, Size.Medium, 38, true, 39, false, 40, "mt-n4", 41, SearchTerm, 42, EventCallback.Factory.Create<string>((object)this, RuntimeHelpers.CreateInferredEventCallback<string>((object)this, new Action<string>((string __value) => SearchTerm = __value), SearchTerm)));
            };
            __builder2.AddAttribute(26, "ChildContent", stackContent);
            __builder2.CloseComponent();
        };
        __builder.AddAttribute(13, "ToolBarContent", toolBarContent);
        // Shown only when the grid has no rows to display; IsLoading picks which message appears,
        // so an empty list while a load is still running reads as loading rather than as having no
        // records.
        RenderFragment noRecordsContent = (__builder2) =>
        {
            // While loading, the localized loading text is shown centred with vertical margin.
            if (IsLoading)
            {
                __builder2.OpenComponent<MudText>(44);
                __builder2.AddAttribute(45, "Class", (object)"mx-auto my-5");
                __builder2.AddAttribute(46, "ChildContent", new RenderFragment((__builder3) => __builder3.AddContent(47, (string)((IStringLocalizer)L)["DalleRio.Web.Client.Pages.ScheduledTasks.Loading"])));
                __builder2.CloseComponent();
            }
            else
            {
                // Once loading has finished and nothing remains to show, the localized no-records
                // text takes its place with the same styling.
                __builder2.OpenComponent<MudText>(48);
                __builder2.AddAttribute(49, "Class", (object)"mx-auto my-5");
                __builder2.AddAttribute(50, "ChildContent", new RenderFragment((__builder3) => __builder3.AddContent(51, (string)((IStringLocalizer)L)["DalleRio.Web.Client.Pages.ScheduledTasks.NoRecords"])));
                __builder2.CloseComponent();
            }
        };
        __builder.AddAttribute(43, "NoRecordsContent", noRecordsContent);
        // Column definitions in display order: row number, task type, schedule time, four status
        // checkboxes, interval, creation and execution times, result text, and finally the actions
        // menu.
        RenderFragment columns = (__builder2) =>
        {
            __builder2.OpenComponent<TemplateColumn<DalleRio.Web.Domain.Models.Resources.ScheduledTask>>(53);
            __builder2.AddAttribute(54, "Title", (object)"#");
            // Sorting for the row-number column uses a comparison or key selector supplied by the
            // base class, because the displayed number is computed and not a stored field.
            __builder2.AddAttribute(55, "SortBy", (object)SortByIndex);
            __builder2.AddAttribute(56, "HeaderTemplate", new RenderFragment<HeaderContext<DalleRio.Web.Domain.Models.Resources.ScheduledTask>>((HeaderContext<DalleRio.Web.Domain.Models.Resources.ScheduledTask> context) => (RenderFragment)((__builder3) => __builder3.AddContent(57, "#"))));
            // The row number is the item's position in the full ScheduledTasks collection, found
            // by counting the elements before the first reference-equal match and adding one. For
            // a list [A, B, C] and item C, TakeWhile yields A and B, so the count is 2 and the
            // cell shows 3. The position comes from the source list, not from the filtered or
            // sorted view, and the scan runs once for every rendered cell.
            __builder2.AddAttribute(58, "CellTemplate", new RenderFragment<CellContext<DalleRio.Web.Domain.Models.Resources.ScheduledTask>>((CellContext<DalleRio.Web.Domain.Models.Resources.ScheduledTask> context) => (RenderFragment)((__builder3) => __builder3.AddContent(59, (object)(Enumerable.Count<DalleRio.Web.Domain.Models.Resources.ScheduledTask>(Enumerable.TakeWhile<DalleRio.Web.Domain.Models.Resources.ScheduledTask>((IEnumerable<DalleRio.Web.Domain.Models.Resources.ScheduledTask>)this.ScheduledTasks, (DalleRio.Web.Domain.Models.Resources.ScheduledTask x) => (object)x != (object)context.Item)) + 1)))));
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(60, "\n        ");
            __builder2.OpenComponent<TemplateColumn<DalleRio.Web.Domain.Models.Resources.ScheduledTask>>(61);
            __builder2.AddAttribute(62, "Field", (object)"TaskType");
            __builder2.AddAttribute(63, "Title", (object)RuntimeHelpers.TypeCheck<string>((string)((IStringLocalizer)L)["DalleRio.Web.Client.Pages.ScheduledTasks.TaskType"]));
            __builder2.AddAttribute(64, "HeaderTemplate", new RenderFragment<HeaderContext<DalleRio.Web.Domain.Models.Resources.ScheduledTask>>((HeaderContext<DalleRio.Web.Domain.Models.Resources.ScheduledTask> context) => (RenderFragment)((__builder3) => __builder3.AddContent(65, (string)((IStringLocalizer)L)["DalleRio.Web.Client.Pages.ScheduledTasks.TaskType"]))));
            // Shows the task type enum through its ToDescription extension in place of the raw
            // enum name.
            __builder2.AddAttribute(66, "CellTemplate", new RenderFragment<CellContext<DalleRio.Web.Domain.Models.Resources.ScheduledTask>>((CellContext<DalleRio.Web.Domain.Models.Resources.ScheduledTask> context) => (RenderFragment)((__builder3) => __builder3.AddContent(67, ((Enum)context.Item.TaskType).ToDescription()))));
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(68, "\n        ");
            // ExecuteAfter is read through a strongly typed property expression, which lets the
            // grid sort and filter on the DateTime value itself.
            global::__Blazor.DalleRio.Web.Client.Pages.ScheduledTasks.ScheduledTasks.TypeInference.CreatePropertyColumn_2<DalleRio.Web.Domain.Models.Resources.ScheduledTask, DateTime>(__builder2, 69, (string)null, 70, (Expression<Func<DalleRio.Web.Domain.Models.Resources.ScheduledTask, DateTime>>)(x => x.ExecuteAfter), 71, (string)((IStringLocalizer)L)["DalleRio.Web.Client.Pages.ScheduledTasks.ExecuteAfter"]);
            __builder2.AddMarkupContent(72, "\n        ");
            global::__Blazor.DalleRio.Web.Client.Pages.ScheduledTasks.ScheduledTasks.TypeInference.CreateTemplateColumn_3<DalleRio.Web.Domain.Models.Resources.ScheduledTask>(__builder2, 73, (string)null, 74, (string)((IStringLocalizer)L)["DalleRio.Web.Client.Pages.ScheduledTasks.IsRepetitive"], 75, new RenderFragment<HeaderContext<DalleRio.Web.Domain.Models.Resources.ScheduledTask>>((HeaderContext<DalleRio.Web.Domain.Models.Resources.ScheduledTask> context) => (RenderFragment)((__builder3) => __builder3.AddContent(76, (string)((IStringLocalizer)L)["DalleRio.Web.Client.Pages.ScheduledTasks.IsRepetitive"]))), 77, new RenderFragment<CellContext<DalleRio.Web.Domain.Models.Resources.ScheduledTask>>((CellContext<DalleRio.Web.Domain.Models.Resources.ScheduledTask> context) => (RenderFragment)((__builder3) =>
            {
                // The checkbox displays IsRepetitive, and its change callback assigns any new
                // value straight onto the row's item object in memory; nothing in this callback
                // saves the change anywhere.
                global::__Blazor.DalleRio.Web.Client.Pages.ScheduledTasks.ScheduledTasks.TypeInference.CreateMudCheckBox_4<bool>(__builder3, 78, 79, true, 80, context.Item.IsRepetitive, 81, EventCallback.Factory.Create<bool>((object)this, RuntimeHelpers.CreateInferredEventCallback<bool>((object)this, new Action<bool>((bool __value) => context.Item.IsRepetitive = __value), context.Item.IsRepetitive)));
            })));
            __builder2.AddMarkupContent(82, "\n        ");
            __builder2.OpenComponent<TemplateColumn<DalleRio.Web.Domain.Models.Resources.ScheduledTask>>(83);
            __builder2.AddAttribute(84, "Field", (object)"IsPaused");
            __builder2.AddAttribute(85, "Title", (object)RuntimeHelpers.TypeCheck<string>((string)((IStringLocalizer)L)["DalleRio.Web.Client.Pages.ScheduledTasks.IsPaused"]));
            __builder2.AddAttribute(86, "HeaderTemplate", new RenderFragment<HeaderContext<DalleRio.Web.Domain.Models.Resources.ScheduledTask>>((HeaderContext<DalleRio.Web.Domain.Models.Resources.ScheduledTask> context) => (RenderFragment)((__builder3) => __builder3.AddContent(87, (string)((IStringLocalizer)L)["DalleRio.Web.Client.Pages.ScheduledTasks.IsPaused"]))));
            __builder2.AddAttribute(88, "CellTemplate", new RenderFragment<CellContext<DalleRio.Web.Domain.Models.Resources.ScheduledTask>>((CellContext<DalleRio.Web.Domain.Models.Resources.ScheduledTask> context) => (RenderFragment)((__builder3) =>
            {
                // Same pattern as the previous column for IsPaused: the value is read from the row
                // item, and a change is assigned back onto that same item.
                global::__Blazor.DalleRio.Web.Client.Pages.ScheduledTasks.ScheduledTasks.TypeInference.CreateMudCheckBox_5<bool>(__builder3, 89, 90, true, 91, context.Item.IsPaused, 92, EventCallback.Factory.Create<bool>((object)this, RuntimeHelpers.CreateInferredEventCallback<bool>((object)this, new Action<bool>((bool __value) => context.Item.IsPaused = __value), context.Item.IsPaused)));
            })));
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(93, "\n        ");
            __builder2.OpenComponent<TemplateColumn<DalleRio.Web.Domain.Models.Resources.ScheduledTask>>(94);
            __builder2.AddAttribute(95, "Field", (object)"HasRun");
            __builder2.AddAttribute(96, "Title", (object)RuntimeHelpers.TypeCheck<string>((string)((IStringLocalizer)L)["DalleRio.Web.Client.Pages.ScheduledTasks.HasRun"]));
            __builder2.AddAttribute(97, "HeaderTemplate", new RenderFragment<HeaderContext<DalleRio.Web.Domain.Models.Resources.ScheduledTask>>((HeaderContext<DalleRio.Web.Domain.Models.Resources.ScheduledTask> context) => (RenderFragment)((__builder3) => __builder3.AddContent(98, (string)((IStringLocalizer)L)["DalleRio.Web.Client.Pages.ScheduledTasks.HasRun"]))));
            __builder2.AddAttribute(99, "CellTemplate", new RenderFragment<CellContext<DalleRio.Web.Domain.Models.Resources.ScheduledTask>>((CellContext<DalleRio.Web.Domain.Models.Resources.ScheduledTask> context) => (RenderFragment)((__builder3) =>
            {
                // Same binding for HasRun; this flag also decides whether Delete is enabled in the
                // row's action menu.
                global::__Blazor.DalleRio.Web.Client.Pages.ScheduledTasks.ScheduledTasks.TypeInference.CreateMudCheckBox_6<bool>(__builder3, 100, 101, true, 102, context.Item.HasRun, 103, EventCallback.Factory.Create<bool>((object)this, RuntimeHelpers.CreateInferredEventCallback<bool>((object)this, new Action<bool>((bool __value) => context.Item.HasRun = __value), context.Item.HasRun)));
            })));
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(104, "\n        ");
            __builder2.OpenComponent<TemplateColumn<DalleRio.Web.Domain.Models.Resources.ScheduledTask>>(105);
            __builder2.AddAttribute(106, "Field", (object)"IsComplete");
            __builder2.AddAttribute(107, "Title", (object)RuntimeHelpers.TypeCheck<string>((string)((IStringLocalizer)L)["DalleRio.Web.Client.Pages.ScheduledTasks.IsComplete"]));
            __builder2.AddAttribute(108, "HeaderTemplate", new RenderFragment<HeaderContext<DalleRio.Web.Domain.Models.Resources.ScheduledTask>>((HeaderContext<DalleRio.Web.Domain.Models.Resources.ScheduledTask> context) => (RenderFragment)((__builder3) => __builder3.AddContent(109, (string)((IStringLocalizer)L)["DalleRio.Web.Client.Pages.ScheduledTasks.IsComplete"]))));
            __builder2.AddAttribute(110, "CellTemplate", new RenderFragment<CellContext<DalleRio.Web.Domain.Models.Resources.ScheduledTask>>((CellContext<DalleRio.Web.Domain.Models.Resources.ScheduledTask> context) => (RenderFragment)((__builder3) =>
            {
                // Same binding for IsComplete, writing any change back onto the row's item.
                global::__Blazor.DalleRio.Web.Client.Pages.ScheduledTasks.ScheduledTasks.TypeInference.CreateMudCheckBox_7<bool>(__builder3, 111, 112, true, 113, context.Item.IsComplete, 114, EventCallback.Factory.Create<bool>((object)this, RuntimeHelpers.CreateInferredEventCallback<bool>((object)this, new Action<bool>((bool __value) => context.Item.IsComplete = __value), context.Item.IsComplete)));
            })));
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(115, "\n        ");
            // Interval is shown as its raw long value, with no unit conversion or formatting
            // applied here.
            global::__Blazor.DalleRio.Web.Client.Pages.ScheduledTasks.ScheduledTasks.TypeInference.CreatePropertyColumn_8<DalleRio.Web.Domain.Models.Resources.ScheduledTask, long>(__builder2, 116, (string)null, 117, (Expression<Func<DalleRio.Web.Domain.Models.Resources.ScheduledTask, long>>)(x => x.Interval), 118, (string)((IStringLocalizer)L)["DalleRio.Web.Client.Pages.ScheduledTasks.Interval"]);
            __builder2.AddMarkupContent(119, "\n        ");
            global::__Blazor.DalleRio.Web.Client.Pages.ScheduledTasks.ScheduledTasks.TypeInference.CreatePropertyColumn_9<DalleRio.Web.Domain.Models.Resources.ScheduledTask, DateTime>(__builder2, 120, (string)null, 121, (Expression<Func<DalleRio.Web.Domain.Models.Resources.ScheduledTask, DateTime>>)(x => x.CreatedAt), 122, (string)((IStringLocalizer)L)["DalleRio.Web.Client.Pages.ScheduledTasks.CreatedAt"]);
            __builder2.AddMarkupContent(123, "\n        ");
            // ExecutedAt is nullable, so tasks that have no execution time yet show an empty cell
            // in this column.
            global::__Blazor.DalleRio.Web.Client.Pages.ScheduledTasks.ScheduledTasks.TypeInference.CreatePropertyColumn_10<DalleRio.Web.Domain.Models.Resources.ScheduledTask, DateTime?>(__builder2, 124, (string)null, 125, (Expression<Func<DalleRio.Web.Domain.Models.Resources.ScheduledTask, DateTime?>>)(x => x.ExecutedAt), 126, (string)((IStringLocalizer)L)["DalleRio.Web.Client.Pages.ScheduledTasks.ExecutedAt"]);
            __builder2.AddMarkupContent(127, "\n        ");
            // ExecutionResult is shown as plain text in the cell.
            global::__Blazor.DalleRio.Web.Client.Pages.ScheduledTasks.ScheduledTasks.TypeInference.CreatePropertyColumn_11<DalleRio.Web.Domain.Models.Resources.ScheduledTask, string>(__builder2, 128, (string)null, 129, (Expression<Func<DalleRio.Web.Domain.Models.Resources.ScheduledTask, string>>)(x => x.ExecutionResult), 130, (string)((IStringLocalizer)L)["DalleRio.Web.Client.Pages.ScheduledTasks.ExecutionResult"]);
            __builder2.AddMarkupContent(131, "\n        ");
            __builder2.OpenComponent<TemplateColumn<DalleRio.Web.Domain.Models.Resources.ScheduledTask>>(132);
            // The actions column has a localized title and is built with explicit header and cell
            // templates.
            __builder2.AddAttribute(133, "Title", (object)RuntimeHelpers.TypeCheck<string>((string)((IStringLocalizer)L)["Action"]));
            // The actions column cannot be hidden from the column options or sorted, so the Edit
            // and Delete entries stay reachable even when the user hides other columns.
            __builder2.AddAttribute(134, "Hideable", (object)RuntimeHelpers.TypeCheck<bool?>(new bool?(false)));
            __builder2.AddAttribute(135, "Sortable", (object)RuntimeHelpers.TypeCheck<bool?>(new bool?(false)));
            __builder2.AddAttribute(136, "HeaderTemplate", new RenderFragment<HeaderContext<DalleRio.Web.Domain.Models.Resources.ScheduledTask>>((HeaderContext<DalleRio.Web.Domain.Models.Resources.ScheduledTask> context) => (RenderFragment)((__builder3) => __builder3.AddContent(137, (string)((IStringLocalizer)L)["Action"]))));
            __builder2.AddAttribute(138, "CellTemplate", new RenderFragment<CellContext<DalleRio.Web.Domain.Models.Resources.ScheduledTask>>((CellContext<DalleRio.Web.Domain.Models.Resources.ScheduledTask> context) => (RenderFragment)((__builder3) =>
            {
                __builder3.OpenComponent<MudStack>(139);
                __builder3.AddAttribute(140, "Row", (object)RuntimeHelpers.TypeCheck<bool>(true));
                __builder3.AddAttribute(141, "ChildContent", new RenderFragment((__builder4) =>
                {
                    // Each row gets its own dropdown menu holding the row actions, drawn with an
                    // outlined variant and default colour.
                    __builder4.OpenComponent<MudMenu>(142);
                    __builder4.AddAttribute(143, "Variant", (object)RuntimeHelpers.TypeCheck<Variant>(Variant.Outlined));
                    __builder4.AddAttribute(144, "Icon", (object)RuntimeHelpers.TypeCheck<string>("<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M7 10l5 5 5-5z\"/>"));
                    __builder4.AddAttribute(145, "Color", (object)RuntimeHelpers.TypeCheck<Color>(Color.Default));
                    __builder4.AddAttribute(146, "ChildContent", new RenderFragment((__builder5) =>
                    {
                        __builder5.OpenComponent<MudMenuItem>(147);
                        // Opens editing for this row by awaiting EditScheduledTask with the row's
                        // item; the lambda captures this row's context, so each menu acts on its
                        // own task.
                        __builder5.AddAttribute(148, "OnClick", (object)RuntimeHelpers.TypeCheck<EventCallback<MouseEventArgs>>(EventCallback.Factory.Create<MouseEventArgs>((object)this, async (MouseEventArgs e) => await EditScheduledTask(context.Item))));
                        __builder5.AddAttribute(149, "ChildContent", new RenderFragment((__builder6) => __builder6.AddContent(150, (string)((IStringLocalizer)L)["Edit"])));
                        __builder5.CloseComponent();
                        __builder5.AddMarkupContent(151, "\n                        ");
                        __builder5.OpenComponent<MudMenuItem>(152);
                        // Delete is disabled once a task has run (HasRun is true), so only tasks
                        // that have not yet run can reach the delete dialog.
                        __builder5.AddAttribute(153, "Disabled", (object)RuntimeHelpers.TypeCheck<bool>(context.Item.HasRun));
                        // Delete is not immediate; it awaits HandleDeleteDialog for the row's
                        // item, which handles any confirmation and the removal.
                        __builder5.AddAttribute(154, "OnClick", (object)RuntimeHelpers.TypeCheck<EventCallback<MouseEventArgs>>(EventCallback.Factory.Create<MouseEventArgs>((object)this, async (MouseEventArgs e) => await HandleDeleteDialog(context.Item))));
                        __builder5.AddAttribute(155, "ChildContent", new RenderFragment((__builder6) => __builder6.AddContent(156, (string)((IStringLocalizer)L)["Delete"])));
                        __builder5.CloseComponent();
                    }));
                    __builder4.CloseComponent();
                }));
                __builder3.CloseComponent();
            })));
            __builder2.CloseComponent();
        };
        // Attaches the column fragment last and closes the grid; the open and close calls for each
        // component must stay balanced, or the render tree built above fails.
        __builder.AddAttribute(52, "Columns", columns);
        __builder.CloseComponent();
    }
}
