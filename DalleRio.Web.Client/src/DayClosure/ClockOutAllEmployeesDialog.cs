/*
 * Renders the day-closure dialog as one MudDialog whose content holds an info line, a
 * clock-out-all button, a sortable table of open shifts and a row of footer buttons. Every value
 * and action it uses belongs to the base class, including OpenShifts, IsShiftCountZero,
 * StoreCultureInfo, StoreTimeZone, the localizer L and the click handlers. The nested lambdas are
 * not run here; MudBlazor runs them when the matching child renders, and they read the base
 * members at that moment. A state change in the base therefore shows only after the next render.
 */
namespace DalleRio.Web.Client.Pages.DayClosure;

/// <summary>
/// Dialog for closing the business day. It lists the open shifts in OpenShifts and offers three
/// actions: clock out one row, clock out everyone, or confirm once IsShiftCountZero is true. The
/// data and handlers live in ClockOutAllEmployeesDialogBase; this class only builds the markup.
/// </summary>
public class ClockOutAllEmployeesDialog
    : ClockOutAllEmployeesDialogBase
{
    /// <summary>
    /// Each integer passed to the builder is a sequence number that Blazor's diffing uses to match
    /// frames between renders. Numbers must stay unique and in increasing source order within this
    /// method. Reusing or reordering them makes the diff patch the wrong elements.
    /// </summary>
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        // This style element is not scoped to the dialog. While the dialog is in the DOM, it hides
        // every small MudBlazor SVG icon on the whole page, not only the ones inside the dialog.
        __builder.AddMarkupContent(0, "<style>\n    .mud-icon-root.mud-svg-icon.mud-icon-size-small {\n        display: none;\n    }\n</style>\n\n");
        // Everything goes into the DialogContent fragment. No title or actions fragment is given,
        // so the footer buttons are part of the content area and scroll with it.
        __builder.OpenComponent<global::MudBlazor.MudDialog>(1);
        // Class and Style are set on the dialog itself, so they apply to the whole dialog box and
        // not only to its content.
        __builder.AddAttribute(2, "Class", "dallerio-dialog");
        // The fixed minimum width keeps all seven columns, including the action buttons, on one
        // line. Narrower viewports get a horizontal scroll instead of wrapped cells.
        __builder.AddAttribute(3, "Style", "min-width:1100px");
        // Each child fragment is a lambda with its own builder (__builder2, __builder3 and so on).
        // Inside a lambda, only that lambda's builder may be used, and the sequence numbers there
        // continue the same series as the outer method.
        __builder.AddAttribute(4, "DialogContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder2) =>
        {
            // A grid with flex-start justification holds one item for the info text, so the text
            // starts at the left edge.
            __builder2.OpenComponent<global::MudBlazor.MudGrid>(5);
            __builder2.AddAttribute(6, "Justify", global::MudBlazor.Justify.FlexStart);
            __builder2.AddAttribute(7, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder3) =>
            {
                __builder3.OpenComponent<global::MudBlazor.MudItem>(8);
                // xs 12 makes the item span all twelve grid columns at every breakpoint, so the
                // text takes the full dialog width.
                __builder3.AddAttribute(9, "xs", 12);
                __builder3.AddAttribute(10, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                {
                    __builder4.OpenComponent<global::MudBlazor.MudText>(11);
                    // body2 with Align.Start gives the info line MudBlazor's smaller body type,
                    // aligned to the start.
                    __builder4.AddAttribute(12, "Typo", global::MudBlazor.Typo.body2);
                    __builder4.AddAttribute(13, "Align", global::MudBlazor.Align.Start);
                    __builder4.AddAttribute(14, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder5) =>
                    {
                        // Every visible caption is looked up by key through L at render time, so a
                        // change of language shows on the next render.
                        __builder5.AddContent(15, L["DalleRio.Web.Client.DayClosure.ClockOutAllEmployeesDialog.Info"]);
                    }
                    ));
                    __builder4.CloseComponent();
                }
                ));
                __builder3.CloseComponent();
            }
            ));
            __builder2.CloseComponent();
            // These whitespace strings only add text nodes between components; they still take
            // sequence numbers like any other frame.
            __builder2.AddMarkupContent(16, "\n        ");
            // The spacer is an empty component placed between the info grid and the button; the
            // button's own float style decides where the button sits.
            __builder2.OpenComponent<global::MudBlazor.MudSpacer>(17);
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(18, "\n        ");
            // An outlined secondary button placed above the table acts on all open shifts at once,
            // while each row also has its own clock-out button.
            __builder2.OpenComponent<global::MudBlazor.MudButton>(19);
            __builder2.AddAttribute(20, "Variant", global::MudBlazor.Variant.Outlined);
            __builder2.AddAttribute(21, "Color", global::MudBlazor.Color.Secondary);
            // float:right pins the button to the right edge, and the small top and bottom margins
            // keep it clear of the info text and the table.
            __builder2.AddAttribute(22, "Style", "float:right;margin-bottom:5px;margin-top:5px");
            __builder2.AddAttribute(23, "StartIcon", "fa-regular fa-clock");
            // The handler returns the Task from ClockOutAll so the EventCallback awaits it. Blazor
            // then re-renders after the work finishes, which refreshes OpenShifts and the Confirm
            // button state.
            __builder2.AddAttribute(24, "OnClick", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, (global::System.Func<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs, global::System.Threading.Tasks.Task>)((_) =>
            {
                return ClockOutAll();
            }
            )));
            // The caption is a localized string passed as ChildContent, so the button shows only
            // text next to its start icon.
            __builder2.AddAttribute(25, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder3) =>
            {
                __builder3.AddContent(26, L["DalleRio.Web.Client.DayClosure.ClockOutAllEmployeesDialog.ClockOutAllEmployeesButton"]);
            }
            ));
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(27, "\n\n\n        ");
            __builder2.OpenComponent<global::MudBlazor.MudSpacer>(28);
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(29, "\n        ");
            // The table's item type is fixed to ShiftDataViewModel, so the header's SortBy
            // selectors and both row templates all work on that type.
            __builder2.OpenComponent<global::MudBlazor.MudTable<global::DalleRio.Web.Domain.Models.Views.DayClosureCompleteEmployeeShifts.ShiftDataViewModel>>(30);
            // Hover highlights the row under the pointer, which helps tell which row's buttons are
            // about to be clicked.
            __builder2.AddAttribute(31, "Hover", true);
            __builder2.AddAttribute(32, "Class", "mt-2");
            // A fixed height together with FixedHeader makes the body scroll under a sticky
            // header. The table does not grow with the number of open shifts.
            __builder2.AddAttribute(33, "Height", "445px");
            __builder2.AddAttribute(34, "FixedHeader", true);
            // Bordered draws cell borders, so the seven narrow columns stay visually apart.
            __builder2.AddAttribute(35, "Bordered", true);
            // The table reads OpenShifts on every render. Replacing or changing that collection in
            // the base class and then re-rendering is enough to update the rows. An empty
            // collection shows a table with only the header.
            __builder2.AddAttribute(36, "Items", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Collections.Generic.IEnumerable<global::DalleRio.Web.Domain.Models.Views.DayClosureCompleteEmployeeShifts.ShiftDataViewModel>>(OpenShifts));
            // HeaderContent builds seven MudTh cells in this order: name, type, wallet amount,
            // date, start time, end time, actions. The row template fills its cells in the same
            // order.
            __builder2.AddAttribute(37, "HeaderContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder3) =>
            {
                // Each header cell wraps a sort label, so clicking the caption sorts the rows by
                // the value its selector returns.
                __builder3.OpenComponent<global::MudBlazor.MudTh>(38);
                __builder3.AddAttribute(39, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                {
                    // The type argument is written out here, so the helper opens MudTableSortLabel
                    // of the row type. The width string fixes the column at 100px.
                    __Blazor.DalleRio.Web.Client.Pages.DayClosure.ClockOutAllEmployeesDialog.TypeInference.CreateMudTableSortLabel_0<DalleRio.Web.Domain.Models.Views.DayClosureCompleteEmployeeShifts.ShiftDataViewModel>(__builder4, 40, 41, "width:100px", 42, (DalleRio.Web.Domain.Models.Views.DayClosureCompleteEmployeeShifts.ShiftDataViewModel x) => x.Name, 43, (__builder5) => {
                        __builder5.AddContent(44, L["DalleRio.Web.Client.DayClosure.ClockOutAllEmployeesDialog.Table.EmployeeName"]);
                    }
                    );
                }
                ));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(45, "\n                ");
                __builder3.OpenComponent<global::MudBlazor.MudTh>(46);
                __builder3.AddAttribute(47, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                {
                    // Sorts by EmployeeType as returned by the view model, not by the shown text.
                    __Blazor.DalleRio.Web.Client.Pages.DayClosure.ClockOutAllEmployeesDialog.TypeInference.CreateMudTableSortLabel_1<DalleRio.Web.Domain.Models.Views.DayClosureCompleteEmployeeShifts.ShiftDataViewModel>(__builder4, 48, 49, "width:100px", 50, (DalleRio.Web.Domain.Models.Views.DayClosureCompleteEmployeeShifts.ShiftDataViewModel x) => x.EmployeeType, 51, (__builder5) => {
                        __builder5.AddContent(52, L["DalleRio.Web.Client.DayClosure.ClockOutAllEmployeesDialog.Table.Type"]);
                    }
                    );
                }
                ));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(53, "\n                ");
                __builder3.OpenComponent<global::MudBlazor.MudTh>(54);
                // TableCellNumber on the header matches the class on the wallet cells below, so
                // the header and its figures share the same styling.
                __builder3.AddAttribute(55, "Class", "TableCellNumber");
                __builder3.AddAttribute(56, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                {
                    // Sorting by wallet amount calls GetOpenBalance for each comparison. The order
                    // follows the computed balance, not a stored field.
                    __Blazor.DalleRio.Web.Client.Pages.DayClosure.ClockOutAllEmployeesDialog.TypeInference.CreateMudTableSortLabel_2<DalleRio.Web.Domain.Models.Views.DayClosureCompleteEmployeeShifts.ShiftDataViewModel>(__builder4, 57, 58, "width:120px", 59, (DalleRio.Web.Domain.Models.Views.DayClosureCompleteEmployeeShifts.ShiftDataViewModel x) => x.GetOpenBalance(), 60, (__builder5) => {
                        __builder5.AddContent(61, L["DalleRio.Web.Client.DayClosure.ClockOutAllEmployeesDialog.Table.WalletAmount"]);
                    }
                    );
                }
                ));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(62, "\n                ");
                __builder3.OpenComponent<global::MudBlazor.MudTh>(63);
                __builder3.AddAttribute(64, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                {
                    // Sorting uses the raw Date value, so the order follows the stored date and
                    // not the text formatted for the store's culture.
                    __Blazor.DalleRio.Web.Client.Pages.DayClosure.ClockOutAllEmployeesDialog.TypeInference.CreateMudTableSortLabel_3<DalleRio.Web.Domain.Models.Views.DayClosureCompleteEmployeeShifts.ShiftDataViewModel>(__builder4, 65, 66, "width:100px", 67, (DalleRio.Web.Domain.Models.Views.DayClosureCompleteEmployeeShifts.ShiftDataViewModel x) => x.Date, 68, (__builder5) => {
                        __builder5.AddContent(69, L["DalleRio.Web.Client.DayClosure.ClockOutAllEmployeesDialog.Table.Date"]);
                    }
                    );
                }
                ));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(70, "\n                ");
                __builder3.OpenComponent<global::MudBlazor.MudTh>(71);
                __builder3.AddAttribute(72, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                {
                    // Start times sort by their raw value at a fixed width of 90px, the same as
                    // the end time column.
                    __Blazor.DalleRio.Web.Client.Pages.DayClosure.ClockOutAllEmployeesDialog.TypeInference.CreateMudTableSortLabel_4<DalleRio.Web.Domain.Models.Views.DayClosureCompleteEmployeeShifts.ShiftDataViewModel>(__builder4, 73, 74, "width:90px", 75, (DalleRio.Web.Domain.Models.Views.DayClosureCompleteEmployeeShifts.ShiftDataViewModel x) => x.StartTime, 76, (__builder5) => {
                        __builder5.AddContent(77, L["DalleRio.Web.Client.DayClosure.ClockOutAllEmployeesDialog.Table.StartTime"]);
                    }
                    );
                }
                ));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(78, "\n                ");
                __builder3.OpenComponent<global::MudBlazor.MudTh>(79);
                __builder3.AddAttribute(80, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                {
                    // End times sort by their raw value. The selector returns object, so shifts
                    // without an end time sort by a null key.
                    __Blazor.DalleRio.Web.Client.Pages.DayClosure.ClockOutAllEmployeesDialog.TypeInference.CreateMudTableSortLabel_5<DalleRio.Web.Domain.Models.Views.DayClosureCompleteEmployeeShifts.ShiftDataViewModel>(__builder4, 81, 82, "width:90px", 83, (DalleRio.Web.Domain.Models.Views.DayClosureCompleteEmployeeShifts.ShiftDataViewModel x) => x.EndTime, 84, (__builder5) => {
                        __builder5.AddContent(85, L["DalleRio.Web.Client.DayClosure.ClockOutAllEmployeesDialog.Table.EndTime"]);
                    }
                    );
                }
                ));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(86, "\n                ");
                // The last header carries the Actions caption over the cell that holds each row's
                // buttons and menu.
                __builder3.OpenComponent<global::MudBlazor.MudTh>(87);
                __builder3.AddAttribute(88, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                {
                    __Blazor.DalleRio.Web.Client.Pages.DayClosure.ClockOutAllEmployeesDialog.TypeInference.CreateMudTableSortLabel_6<DalleRio.Web.Domain.Models.Views.DayClosureCompleteEmployeeShifts.ShiftDataViewModel>(__builder4, 89, 90, "width:100px", 91, (DalleRio.Web.Domain.Models.Views.DayClosureCompleteEmployeeShifts.ShiftDataViewModel x) => x.EndTime, 92, (__builder5) => {
                        __builder5.AddContent(93, L["DalleRio.Web.Client.DayClosure.ClockOutAllEmployeesDialog.Table.Actions"]);
                    }
                    );
                }
                ));
                __builder3.CloseComponent();
            }
            ));
            // Normal row view. Date and times are formatted through StoreCultureInfo and
            // StoreTimeZone, so they show in the store's zone rather than the browser's.
            __builder2.AddAttribute(94, "RowTemplate", (global::Microsoft.AspNetCore.Components.RenderFragment<global::DalleRio.Web.Domain.Models.Views.DayClosureCompleteEmployeeShifts.ShiftDataViewModel>)((context) => (__builder3) =>
            {
                // MudTable calls this template once per item in OpenShifts, passing it as context.
                // DataLabel names the cell when MudTable stacks rows on narrow screens.
                __builder3.OpenComponent<global::MudBlazor.MudTd>(95);
                __builder3.AddAttribute(96, "DataLabel", "Name");
                __builder3.AddAttribute(97, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                {
                    // The name is added as text, so any markup characters in it show literally and
                    // are not parsed.
                    __builder4.AddContent(98, context.Name);
                }
                ));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(99, "\n                ");
                __builder3.OpenComponent<global::MudBlazor.MudTd>(100);
                __builder3.AddAttribute(101, "DataLabel", "EmployeeType");
                __builder3.AddAttribute(102, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                {
                    __builder4.AddContent(103, context.EmployeeType);
                }
                ));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(104, "\n                ");
                __builder3.OpenComponent<global::MudBlazor.MudTd>(105);
                // The wallet cell carries the same TableCellNumber class as its header.
                __builder3.AddAttribute(106, "Class", "TableCellNumber");
                __builder3.AddAttribute(107, "DataLabel", "Wallet amount");
                __builder3.AddAttribute(108, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                {
                    // The balance is recomputed at render time and formatted as currency in the
                    // store culture.
                    __builder4.AddContent(109, context.GetOpenBalance().Currency(StoreCultureInfo));
                }
                ));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(110, "\n                ");
                __builder3.OpenComponent<global::MudBlazor.MudTd>(111);
                __builder3.AddAttribute(112, "DataLabel", "Date");
                __builder3.AddAttribute(113, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                {
                    // ShortDate formats the shift date with the store's culture and time zone, so
                    // the date shown can differ from the date in the browser's own zone near
                    // midnight.
                    __builder4.AddContent(114, context.Date.ShortDate(StoreCultureInfo, StoreTimeZone));
                }
                ));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(115, "\n                ");
                __builder3.OpenComponent<global::MudBlazor.MudTd>(116);
                __builder3.AddAttribute(117, "DataLabel", "StartTime");
                __builder3.AddAttribute(118, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                {
                    // StartTime always has a value and is formatted through ShortTime, just like
                    // the end time in the next cell.
                    __builder4.AddContent(119, context.StartTime.ShortTime(StoreCultureInfo, StoreTimeZone));
                }
                ));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(120, "\n                ");
                __builder3.OpenComponent<global::MudBlazor.MudTd>(121);
                __builder3.AddAttribute(122, "DataLabel", "EndTime");
                __builder3.AddAttribute(123, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                {
                    // A shift with no end time shows an empty cell instead of a formatted time.
                    __builder4.AddContent(124, context.EndTime.HasValue ? context.EndTime.Value.ShortTime(StoreCultureInfo, StoreTimeZone) : string.Empty);
                }
                ));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(125, "\n                ");
                // The actions cell has no DataLabel, so it shows without a caption when rows are
                // stacked.
                __builder3.OpenComponent<global::MudBlazor.MudTd>(126);
                __builder3.AddAttribute(127, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                {
                    // A row stack with spacing 2 places the clock-out button and the menu side by
                    // side.
                    __builder4.OpenComponent<global::MudBlazor.MudStack>(128);
                    __builder4.AddAttribute(129, "Row", true);
                    __builder4.AddAttribute(130, "Spacing", 2);
                    __builder4.AddAttribute(131, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder5) =>
                    {
                        // A filled primary button clocks out this single shift; its handler's Task
                        // is awaited, so the table re-renders once that work ends.
                        __builder5.OpenComponent<global::MudBlazor.MudButton>(132);
                        __builder5.AddAttribute(133, "StartIcon", "fa-regular fa-clock");
                        __builder5.AddAttribute(134, "Class", "mr-1");
                        __builder5.AddAttribute(135, "Variant", global::MudBlazor.Variant.Filled);
                        __builder5.AddAttribute(136, "Color", global::MudBlazor.Color.Primary);
                        // A fixed width of 135px keeps the button the same size on every row,
                        // whatever the length of the localized caption.
                        __builder5.AddAttribute(137, "Style", "width: 135px;");
                        __builder5.AddAttribute(138, "OnClick", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, (global::System.Func<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs, global::System.Threading.Tasks.Task>)((_) =>
                        {
                            // The employee, balance and shift id are captured from this row's
                            // context when the click happens. The balance passed is the one
                            // GetOpenBalance returns at that moment, not the value shown when the
                            // row was drawn.
                            return ClockOut(context.Employee, context.GetOpenBalance(), context.ShiftId);
                        }
                        )));
                        __builder5.AddAttribute(139, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
                        {
                            __builder6.OpenComponent<global::MudBlazor.MudText>(140);
                            __builder6.AddAttribute(141, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) =>
                            {
                                __builder7.AddContent(142, L["DalleRio.Web.Client.DayClosure.ClockOutAllEmployeesDialog.Table.Clockout"]);
                            }
                            ));
                            __builder6.CloseComponent();
                        }
                        ));
                        __builder5.CloseComponent();
                        __builder5.AddMarkupContent(143, "\n                        ");
                        // Each row gets its own outlined menu holding the employee detail entry
                        // and the wallet entry.
                        __builder5.OpenComponent<global::MudBlazor.MudMenu>(144);
                        __builder5.AddAttribute(145, "Variant", global::MudBlazor.Variant.Outlined);
                        // The menu icon is given as raw SVG path markup, a small downward arrow,
                        // rather than an icon name.
                        __builder5.AddAttribute(146, "Icon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>("<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M7 10l5 5 5-5z\"/>"));
                        __builder5.AddAttribute(147, "Color", global::MudBlazor.Color.Default);
                        __builder5.AddAttribute(148, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
                        {
                            // The detail entry is always enabled, whatever the employee's role.
                            __builder6.OpenComponent<global::MudBlazor.MudMenuItem>(149);
                            __builder6.AddAttribute(150, "OnClick", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, (global::System.Func<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs, global::System.Threading.Tasks.Task>)((_) =>
                            {
                                // Opens the employee detail view for this row's employee. The
                                // returned Task is awaited by the EventCallback.
                                return ViewsEmployee(context.Employee);
                            }
                            )));
                            __builder6.AddAttribute(151, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) =>
                            {
                                // The icon sits before the caption, and mr-2 adds a small gap
                                // between them.
                                __builder7.OpenComponent<global::MudBlazor.MudIcon>(152);
                                __builder7.AddAttribute(153, "Color", global::MudBlazor.Color.Primary);
                                __builder7.AddAttribute(154, "Icon", "fa fa-eye");
                                __builder7.AddAttribute(155, "Class", "mr-2");
                                __builder7.CloseComponent();
                                __builder7.AddContent(156, L["DalleRio.Web.Client.DayClosure.ClockOutAllEmployeesDialog.Table.EmployeeDetail"]);
                            }
                            ));
                            __builder6.CloseComponent();
                            __builder6.AddMarkupContent(157, "\n\n                                ");
                            // The wallet entry reads the employee's roles on every render, so a
                            // role change in the data updates its disabled state on the next
                            // render.
                            __builder6.OpenComponent<global::MudBlazor.MudMenuItem>(158);
                            // The wallet entry is enabled only when the employee's primary role or
                            // secondary type equals Administrator. Every other employee sees it
                            // greyed out.
                            __builder6.AddAttribute(159, "Disabled", (context.Employee.PrimairyRole != global::DalleRio.Application.Authorization.Roles.ApplicationRoleTypes.Administrator) && (context.Employee.SecondaryEmployeeType != global::DalleRio.Application.Authorization.Roles.ApplicationRoleTypes.Administrator));
                            __builder6.AddAttribute(160, "OnClick", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, (global::System.Func<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs, global::System.Threading.Tasks.Task>)((_) =>
                            {
                                // Only the employee id is passed, so the wallet modal works from
                                // the id rather than from this row's data.
                                return ShowWalletModal(context.Employee.Id);
                            }
                            )));
                            __builder6.AddAttribute(161, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) =>
                            {
                                // The wallet icon uses the secondary color, unlike the
                                // primary-colored detail icon above.
                                __builder7.OpenComponent<global::MudBlazor.MudIcon>(162);
                                __builder7.AddAttribute(163, "Color", global::MudBlazor.Color.Secondary);
                                __builder7.AddAttribute(164, "Icon", "fa fa-wallet");
                                __builder7.AddAttribute(165, "Class", "mr-2");
                                __builder7.CloseComponent();
                                __builder7.AddContent(166, L["DalleRio.Web.Client.DayClosure.ClockOutAllEmployeesDialog.Table.Wallet"]);
                            }
                            ));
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
            }));
            // Editing view of a row. It matches the normal row column for column, so the cell
            // count must stay the same as the header's seven columns when either template changes.
            // Only the end time is editable here.
            __builder2.AddAttribute(167, "RowEditingTemplate", (global::Microsoft.AspNetCore.Components.RenderFragment<global::DalleRio.Web.Domain.Models.Views.DayClosureCompleteEmployeeShifts.ShiftDataViewModel>)((context) => (__builder3) =>
            {
                // Used in place of RowTemplate for the row being edited; every cell except the end
                // time shows the same text as the normal row.
                __builder3.OpenComponent<global::MudBlazor.MudTd>(168);
                __builder3.AddAttribute(169, "DataLabel", "Name");
                __builder3.AddAttribute(170, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                {
                    __builder4.AddContent(171, context.Name);
                }
                ));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(172, "\n                ");
                __builder3.OpenComponent<global::MudBlazor.MudTd>(173);
                __builder3.AddAttribute(174, "DataLabel", "EmployeeType");
                __builder3.AddAttribute(175, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                {
                    __builder4.AddContent(176, context.EmployeeType);
                }
                ));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(177, "\n                ");
                // The wallet amount here is recomputed and formatted exactly as in the normal row.
                __builder3.OpenComponent<global::MudBlazor.MudTd>(178);
                __builder3.AddAttribute(179, "DataLabel", "Wallet amount");
                __builder3.AddAttribute(180, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                {
                    __builder4.AddContent(181, context.GetOpenBalance().Currency(StoreCultureInfo));
                }
                ));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(182, "\n                ");
                // The date and the start time use the same culture and time zone formatting as the
                // normal row, so values do not shift when a row enters editing.
                __builder3.OpenComponent<global::MudBlazor.MudTd>(183);
                __builder3.AddAttribute(184, "DataLabel", "Date");
                __builder3.AddAttribute(185, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                {
                    __builder4.AddContent(186, context.Date.ShortDate(StoreCultureInfo, StoreTimeZone));
                }
                ));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(187, "\n                ");
                __builder3.OpenComponent<global::MudBlazor.MudTd>(188);
                __builder3.AddAttribute(189, "DataLabel", "StartTime");
                __builder3.AddAttribute(190, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                {
                    __builder4.AddContent(191, context.StartTime.ShortTime(StoreCultureInfo, StoreTimeZone));
                }
                ));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(192, "\n                ");
                // This cell replaces the formatted end time with an input.
                __builder3.OpenComponent<global::MudBlazor.MudTd>(193);
                __builder3.AddAttribute(194, "DataLabel", "EndTime");
                // InputType.Time renders a browser time input, whose value is the standard HH:mm
                // text. Immediate passes each change into EndTimeString at once, instead of
                // waiting for the field to lose focus.
                __builder3.AddAttribute(195, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                {
                    // The time input is bound both ways to context.EndTimeString, so typed values
                    // write straight into the row's view model. Every key press is also passed to
                    // KeyPressHandler together with that row.
                    __Blazor.DalleRio.Web.Client.Pages.DayClosure.ClockOutAllEmployeesDialog.TypeInference.CreateMudTextField_7<string>(__builder4, 196, 197, global::MudBlazor.InputType.Time, 198, global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.KeyboardEventArgs>(this, (global::Microsoft.AspNetCore.Components.Web.KeyboardEventArgs e) => KeyPressHandler(e, context)), 199, true, 200, context.EndTimeString, 201, global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => context.EndTimeString = __value, context.EndTimeString)));
                }
                ));
                __builder3.CloseComponent();
            }));
            // The table is closed before the footer stack, so the footer renders below the table
            // and never inside it.
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(202, "\n        ");
            // The footer row holds Cancel, Skip and Confirm from left to right, floated to the
            // right with vertical margins.
            __builder2.OpenComponent<global::MudBlazor.MudStack>(203);
            __builder2.AddAttribute(204, "Row", true);
            __builder2.AddAttribute(205, "Style", "float: right;margin-top: 10px;margin-bottom: 10px;");
            __builder2.AddAttribute(206, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder3) =>
            {
                // An outlined button in the error color whose click calls Close.
                __builder3.OpenComponent<global::MudBlazor.MudButton>(207);
                __builder3.AddAttribute(208, "Variant", global::MudBlazor.Variant.Outlined);
                __builder3.AddAttribute(209, "OnClick", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, (global::Microsoft.AspNetCore.Components.Web.MouseEventArgs _) => {
                    // Close is called synchronously and nothing is returned. Any pending clock-out
                    // work started from this dialog is not awaited before closing.
                    Close();
                }));
                __builder3.AddAttribute(210, "Color", global::MudBlazor.Color.Error);
                __builder3.AddAttribute(211, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                {
                    __builder4.AddContent(212, L["DalleRio.Web.Client.DayClosure.ClockOutAllEmployeesDialog.Table.Cancel"]);
                }
                ));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(213, "\n            ");
                __builder3.OpenComponent<global::MudBlazor.MudButton>(214);
                __builder3.AddAttribute(215, "Variant", global::MudBlazor.Variant.Outlined);
                __builder3.AddAttribute(216, "OnClick", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, (global::Microsoft.AspNetCore.Components.Web.MouseEventArgs _) => {
                    Close();
                }));
                __builder3.AddAttribute(217, "Disabled", true);
                __builder3.AddAttribute(218, "Color", global::MudBlazor.Color.Error);
                __builder3.AddAttribute(219, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                {
                    __builder4.AddContent(220, L["DalleRio.Web.Client.DayClosure.ClockOutAllEmployeesDialog.Table.Skip"]);
                }
                ));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(221, "\n            ");
                // Confirm is the only filled button in the footer. Its click starts the
                // confirmation step and does not call Close here.
                __builder3.OpenComponent<global::MudBlazor.MudButton>(222);
                __builder3.AddAttribute(223, "Variant", global::MudBlazor.Variant.Filled);
                // Confirm stays disabled while any shift is still open. It becomes usable only
                // after IsShiftCountZero turns true, which depends on the base class updating it
                // after clock-outs.
                __builder3.AddAttribute(224, "Disabled", !IsShiftCountZero);
                __builder3.AddAttribute(225, "OnClick", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, (global::System.Func<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs, global::System.Threading.Tasks.Task>)((_) =>
                {
                    // The confirmation dialog is awaited through the returned Task. The dialog
                    // re-renders after the user answers it.
                    return ClockOutAllEmployeesConfirmDialogAsync();
                }
                )));
                // The success color marks Confirm as the intended final action, next to the two
                // error-colored buttons.
                __builder3.AddAttribute(226, "Color", global::MudBlazor.Color.Success);
                __builder3.AddAttribute(227, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                {
                    __builder4.AddContent(228, L["DalleRio.Web.Client.DayClosure.ClockOutAllEmployeesDialog.Table.Confirm"]);
                }
                ));
                __builder3.CloseComponent();
            }
            ));
            __builder2.CloseComponent();
        }
        ));
        // This closes the MudDialog opened first. Every Open call here is matched by a Close in
        // reverse nesting order, so the render tree stays balanced.
        __builder.CloseComponent();
    }
}
