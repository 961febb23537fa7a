/*
 * Renders a confirmation dialog that lists open employee shifts in a grouped MudTable, with one
 * summary header row per group and editable start and end times in one of the row templates.
 * Everything it shows or calls comes from ClockOutAllEmployeesConfirmDialogBase: the rows
 * StoreEmployeesShifts, the grouping GroupDefinition, the localizer L, the store culture and time
 * zone, and the handlers ViewsEmployee, KeyPressHandler and Close. Rendering descends into nested
 * fragments that MudBlazor invokes per slot, per group and per row. Clicks and key events flow
 * back into the base class handlers, and time edits are written into the row objects through
 * two-way binding.
 */
using MudBlazor;
using Microsoft.AspNetCore.Components;
using System.Linq;
using DalleRio.Web.Domain.Models.Views.DayClosureCompleteEmployeeShifts;
using Microsoft.AspNetCore.Components.Web;

namespace DalleRio.Web.Client.Pages.DayClosure
{
    /// <summary>
    /// Holds no state of its own and overrides only BuildRenderTree, so every member used below
    /// must exist on the base class with a matching shape. That means ViewsEmployee takes an
    /// employee id, KeyPressHandler takes a KeyboardEventArgs and a WorkedHoursDataViewModel, and
    /// Close takes no argument. Renaming or re-typing one of these in the base breaks the build
    /// here.
    /// </summary>
    public class ClockOutAllEmployeesConfirmDialog : ClockOutAllEmployeesConfirmDialogBase
    {
#pragma warning disable 1998
        /// <summary>
        /// Blazor calls this on each render of the dialog and compares the frames it writes with
        /// the frames from the previous render. The integer passed first to every builder call is a
        /// sequence number that identifies that call site. It has to be a literal constant that
        /// stays the same between renders, or the diff can match the wrong frames. Each
        /// OpenComponent needs exactly one CloseComponent on the same builder, nested in order.
        /// Attributes must be added right after their OpenComponent and before any child content.
        /// </summary>
        protected override void BuildRenderTree(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // This style block is not scoped to the dialog, so while the dialog is rendered it
            // hides every small MudBlazor SVG icon on the page, not only those inside this table.
            __builder.AddMarkupContent(0, "<style>\n    .mud-icon-root.mud-svg-icon.mud-icon-size-small {\n        display: none;\n    }\n</style>\n\n");
            // The dialog is given only a DialogContent fragment, so the info text, the table and
            // the two buttons all render together in the dialog's content area, with nothing in a
            // separate title or actions slot.
            __builder.OpenComponent<global::MudBlazor.MudDialog>(1);
            __builder.AddAttribute(2, "Class", "dallerio-dialog");
            // The minimum width keeps the nine columns (name, type, two dates, shift count, two
            // times, hours, actions) on one line instead of wrapping.
            __builder.AddAttribute(3, "Style", "min-width:1100px");
            // The lambdas passed as RenderFragment do not run here. MudBlazor invokes each one
            // when it renders the matching slot and hands it a builder; __builder2 to __builder5
            // only mark the nesting depth. Values such as StoreEmployeesShifts are therefore read
            // at that later moment, on every render.
            __builder.AddAttribute(4, "DialogContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                // A grid with a single item holds the two explanatory paragraphs above the table.
                // Justify.FlexStart keeps that item at the start of the row.
                __builder2.OpenComponent<global::MudBlazor.MudGrid>(5);
                __builder2.AddAttribute(6, "Justify", global::MudBlazor.Justify.FlexStart);
                __builder2.AddAttribute(7, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<global::MudBlazor.MudItem>(8);
                    // An xs value of 12 spans all twelve grid columns at every screen width,
                    // because no larger breakpoint overrides it, so the paragraphs always use the
                    // full dialog width.
                    __builder3.AddAttribute(9, "xs", 12);
                    __builder3.AddAttribute(10, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        // Each paragraph is its own MudText with body2 typography and start
                        // alignment, so the two texts render as separate blocks, one under the
                        // other.
                        __builder4.OpenComponent<global::MudBlazor.MudText>(11);
                        __builder4.AddAttribute(12, "Typo", global::MudBlazor.Typo.body2);
                        __builder4.AddAttribute(13, "Align", global::MudBlazor.Align.Start);
                        __builder4.AddAttribute(14, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            // The cast selects the IStringLocalizer string indexer on L. The
                            // localized value is added as text content, so any HTML markup inside
                            // the resource value is shown literally rather than rendered. The key
                            // must match the resource name exactly.
                            __builder5.AddContent(15, ((Microsoft.Extensions.Localization.IStringLocalizer)base.L)["DalleRio.Web.Client.DayClosure.ClockOutAllEmployeesConfirmDialog.Info1"]);
                        }
                        ));
                        __builder4.CloseComponent();
                        // Whitespace nodes like this one reproduce the spacing of the markup. They
                        // only affect spacing between inline elements, but their sequence numbers
                        // are still in use and must not be given to other frames.
                        __builder4.AddMarkupContent(16, "\n                ");
                        __builder4.OpenComponent<global::MudBlazor.MudText>(17);
                        __builder4.AddAttribute(18, "Typo", global::MudBlazor.Typo.body2);
                        __builder4.AddAttribute(19, "Align", global::MudBlazor.Align.Start);
                        __builder4.AddAttribute(20, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.AddContent(21, ((Microsoft.Extensions.Localization.IStringLocalizer)base.L)["DalleRio.Web.Client.DayClosure.ClockOutAllEmployeesConfirmDialog.Info2"]);
                        }
                        ));
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                }
                ));
                __builder2.CloseComponent();
                // The table is created through a type-inference helper, which lets the compiler
                // infer the table's item type from StoreEmployeesShifts. Arguments are passed as
                // pairs of a sequence number and a value, in the fixed order of the helper's
                // parameters, so a value moved to another position would be applied to a different
                // table parameter. The four fragments passed after the plain values are, in order:
                // the column headings, the group header, and two templates that each render one
                // shift row.
                __builder2.AddMarkupContent(22, "\n\n        ");
                // The table takes StoreEmployeesShifts as its rows and GroupDefinition for
                // grouping, so each group header below summarizes the shifts of one group.
                __Blazor.DalleRio.Web.Client.Pages.DayClosure.ClockOutAllEmployeesConfirmDialog.TypeInference.CreateMudTable_0(__builder2, 23, 24, 
#nullable restore
#line 15 "Page.razor"
                                                 true

#line default
#line hidden
#nullable disable
                , 25, 
#nullable restore
#line 15 "Page.razor"
                     "mt-2"

#line default
#line hidden
#nullable disable
                , 26, "445px", 27, 
#nullable restore
#line 15 "Page.razor"
                                                                             true

#line default
#line hidden
#nullable disable
                , 28, true, 29, 
#nullable restore
#line 15 "Page.razor"
                                                                                                                          StoreEmployeesShifts

#line default
#line hidden
#nullable disable
                , 30, 
#nullable restore
#line 15 "Page.razor"
                                                                                                                                                                                                           "KeyPressHandler"

#line default
#line hidden
#nullable disable
                , 31, 
#nullable restore
#line 15 "Page.razor"
                                                                                                                                                                                                                                                                                 GroupDefinition

#line default
#line hidden
#nullable disable
                , 32, (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    // The header cells are listed in the same order as the cells in the group
                    // header and row templates. A column added or moved here must be added or
                    // moved there too.
                    __builder3.OpenComponent<global::MudBlazor.MudTh>(33);
                    // Each heading is a localized string under the dialog's Table key prefix.
                    // Unlike the date, time and hours cells in the row templates, the heading
                    // cells carry no DataLabel.
                    __builder3.AddAttribute(34, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.AddContent(35, ((Microsoft.Extensions.Localization.IStringLocalizer)base.L)["DalleRio.Web.Client.DayClosure.ClockOutAllEmployeesConfirmDialog.Table.EmployeeName"]);
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(36, "\n                ");
                    __builder3.OpenComponent<global::MudBlazor.MudTh>(37);
                    __builder3.AddAttribute(38, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.AddContent(39, ((Microsoft.Extensions.Localization.IStringLocalizer)base.L)["DalleRio.Web.Client.DayClosure.ClockOutAllEmployeesConfirmDialog.Table.Type"]);
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(40, "\n                ");
                    __builder3.OpenComponent<global::MudBlazor.MudTh>(41);
                    __builder3.AddAttribute(42, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.AddContent(43, ((Microsoft.Extensions.Localization.IStringLocalizer)base.L)["DalleRio.Web.Client.DayClosure.ClockOutAllEmployeesConfirmDialog.Table.StartDate"]);
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(44, "\n                ");
                    __builder3.OpenComponent<global::MudBlazor.MudTh>(45);
                    __builder3.AddAttribute(46, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.AddContent(47, ((Microsoft.Extensions.Localization.IStringLocalizer)base.L)["DalleRio.Web.Client.DayClosure.ClockOutAllEmployeesConfirmDialog.Table.EndDate"]);
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(48, "\n                ");
                    __builder3.OpenComponent<global::MudBlazor.MudTh>(49);
                    __builder3.AddAttribute(50, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.AddContent(51, ((Microsoft.Extensions.Localization.IStringLocalizer)base.L)["DalleRio.Web.Client.DayClosure.ClockOutAllEmployeesConfirmDialog.Table.ShiftCount"]);
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(52, "\n                ");
                    __builder3.OpenComponent<global::MudBlazor.MudTh>(53);
                    __builder3.AddAttribute(54, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.AddContent(55, ((Microsoft.Extensions.Localization.IStringLocalizer)base.L)["DalleRio.Web.Client.DayClosure.ClockOutAllEmployeesConfirmDialog.Table.StartTime"]);
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(56, "\n                ");
                    __builder3.OpenComponent<global::MudBlazor.MudTh>(57);
                    __builder3.AddAttribute(58, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.AddContent(59, ((Microsoft.Extensions.Localization.IStringLocalizer)base.L)["DalleRio.Web.Client.DayClosure.ClockOutAllEmployeesConfirmDialog.Table.EndTime"]);
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(60, "\n                ");
                    __builder3.OpenComponent<global::MudBlazor.MudTh>(61);
                    __builder3.AddAttribute(62, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.AddContent(63, ((Microsoft.Extensions.Localization.IStringLocalizer)base.L)["DalleRio.Web.Client.DayClosure.ClockOutAllEmployeesConfirmDialog.Table.Hours"]);
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(64, "\n                ");
                    __builder3.OpenComponent<global::MudBlazor.MudTh>(65);
                    __builder3.AddAttribute(66, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.AddContent(67, ((Microsoft.Extensions.Localization.IStringLocalizer)base.L)["DalleRio.Web.Client.DayClosure.ClockOutAllEmployeesConfirmDialog.Table.Actions"]);
                    }
                    ));
                    __builder3.CloseComponent();
                }
                ), 68, (global::Microsoft.AspNetCore.Components.RenderFragment<global::MudBlazor.TableGroupData<object, WorkedHoursDataViewModel>>)((global::MudBlazor.TableGroupData<object, WorkedHoursDataViewModel> context) => (__builder3) => {
                    // The group header is built from MudTh header cells rather than data cells.
                    // Each cell carries the mud-table-cell-custom-group class, so the summary row
                    // can be styled apart from the shift rows under it. MudBlazor calls this
                    // fragment once per group and passes the group's key and its Items. Each
                    // aggregate below walks Items on its own, so a group of n shifts is enumerated
                    // several times on every render.
                    __builder3.OpenComponent<global::MudBlazor.MudTh>(69);
                    __builder3.AddAttribute(70, "Class", "mud-table-cell-custom-group");
                    __builder3.AddAttribute(71, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        // Name, type and, below, the employee id come from the first item only,
                        // which assumes every shift in a group belongs to the same employee.
                        // First() would throw on an empty group, so a group is expected to hold at
                        // least one shift.
                        __builder4.AddContent(72, 
#nullable restore
#line 33 "Page.razor"
                                context.Items.First().Name

#line default
#line hidden
#nullable disable
                        );
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(73, "\n                ");
                    __builder3.OpenComponent<global::MudBlazor.MudTh>(74);
                    __builder3.AddAttribute(75, "Class", "mud-table-cell-custom-group");
                    __builder3.AddAttribute(76, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.AddContent(77, 
#nullable restore
#line 36 "Page.razor"
                                context.Items.First().EmployeeType

#line default
#line hidden
#nullable disable
                        );
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(78, "\n                ");
                    __builder3.OpenComponent<global::MudBlazor.MudTh>(79);
                    __builder3.AddAttribute(80, "Class", "mud-table-cell-custom-group");
                    __builder3.AddAttribute(81, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        // The start date is the earliest start in the group, and the end date
                        // further down is the latest end. For shifts running 9 to 10 June and 10
                        // to 11 June, the header shows 9 June to 11 June.
                        __builder4.AddContent(82, 
#nullable restore
#line 39 "Page.razor"
                                context.Items.Min(x => x.StartDate).ShortDate(StoreCultureInfo, StoreTimeZoneInfo)

#line default
#line hidden
#nullable disable
                        );
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(83, "\n                ");
                    __builder3.OpenComponent<global::MudBlazor.MudTh>(84);
                    __builder3.AddAttribute(85, "Class", "mud-table-cell-custom-group");
                    __builder3.AddAttribute(86, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        // The maximum is taken on the raw EndDate values and formatted only
                        // afterwards, so the ordering does not depend on culture or time zone.
                        // With a single shift in the group, Min and Max both pick that one shift,
                        // so the start and end dates shown both come from it.
                        __builder4.AddContent(87, 
#nullable restore
#line 43 "Page.razor"
                                context.Items.Max(x => x.EndDate).ShortDate(StoreCultureInfo, StoreTimeZoneInfo)

#line default
#line hidden
#nullable disable
                        );
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(88, "\n                ");
                    __builder3.OpenComponent<global::MudBlazor.MudTh>(89);
                    __builder3.AddAttribute(90, "Class", "mud-table-cell-custom-group");
                    __builder3.AddAttribute(91, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        // Shows the number of open shifts in the group, which is the value the
                        // ShiftCount heading labels.
                        __builder4.AddContent(92, 
#nullable restore
#line 46 "Page.razor"
                                context.Items.Count()

#line default
#line hidden
#nullable disable
                        );
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(93, "\n                ");
                    __builder3.OpenComponent<global::MudBlazor.MudTh>(94);
                    __builder3.AddAttribute(95, "Class", "mud-table-cell-custom-group");
                    __builder3.AddAttribute(96, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        // The start and end time columns show a dash in the group header, because
                        // a group can hold several shifts with different times.
                        __builder4.AddContent(97, "-");
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(98, "\n                ");
                    __builder3.OpenComponent<global::MudBlazor.MudTh>(99);
                    __builder3.AddAttribute(100, "Class", "mud-table-cell-custom-group");
                    __builder3.AddAttribute(101, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.AddContent(102, "-");
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(103, "\n                ");
                    __builder3.OpenComponent<global::MudBlazor.MudTh>(104);
                    __builder3.AddAttribute(105, "Class", "mud-table-cell-custom-group");
                    __builder3.AddAttribute(106, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        // Total hours for the group. "0.##" keeps at most two decimals and drops
                        // trailing zeros: shifts of 7.5 and 0.25 hours show "7.75", 8 hours shows
                        // "8", and 7.333 shows "7.33".
                        __builder4.AddContent(107, 
#nullable restore
#line 54 "Page.razor"
                                context.Items.Sum(x => x.Hours).ToString("0.##")

#line default
#line hidden
#nullable disable
                        );
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(108, "\n                ");
                    __builder3.OpenComponent<global::MudBlazor.MudTh>(109);
                    __builder3.AddAttribute(110, "Class", "mud-table-cell-custom-group");
                    __builder3.AddAttribute(111, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        // The button passes the employee id of the group's first shift, so the
                        // details opened are for the employee the whole group belongs to.
                        __builder4.OpenComponent<global::MudBlazor.MudButton>(112);
                        __builder4.AddAttribute(113, "Class", "mr-1");
                        // The callback is created with this component as its receiver, so the
                        // click is dispatched through this component's event handling. The lambda
                        // captures the group context and calls First() only when the button is
                        // clicked. The id is therefore read from the group's items at click time,
                        // not when the header was drawn.
                        __builder4.AddAttribute(114, "OnClick", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, 
#nullable restore
#line 56 "Page.razor"
                                                                           _ => ViewsEmployee(context.Items.First().EmployeeId)

#line default
#line hidden
#nullable disable
                        ));
                        // The filled variant, the primary color and the mr-1 margin set the detail
                        // button apart from the summary values in the same header row.
                        __builder4.AddAttribute(115, "Variant", global::MudBlazor.Variant.Filled);
                        __builder4.AddAttribute(116, "Color", global::MudBlazor.Color.Primary);
                        __builder4.AddAttribute(117, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.AddContent(118, ((Microsoft.Extensions.Localization.IStringLocalizer)base.L)["DalleRio.Web.Client.DayClosure.ClockOutAllEmployeesConfirmDialog.EmployeeDetail"]);
                        }
                        ));
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                }
                ), 119, (global::Microsoft.AspNetCore.Components.RenderFragment<WorkedHoursDataViewModel>)((WorkedHoursDataViewModel context) => (__builder3) => {
                    // The first two cells are empty because the employee name and type appear once
                    // in the group header and are not repeated for each shift. Removing them would
                    // shift every later value one column to the left under the wrong heading.
                    __builder3.OpenComponent<global::MudBlazor.MudTd>(120);
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(121, "\n                ");
                    __builder3.OpenComponent<global::MudBlazor.MudTd>(122);
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(123, "\n                ");
                    __builder3.OpenComponent<global::MudBlazor.MudTd>(124);
                    // DataLabel gives the column name that MudBlazor shows next to the value when
                    // the table is displayed in its narrow, stacked layout.
                    __builder3.AddAttribute(125, "DataLabel", "StartDate");
                    __builder3.AddAttribute(126, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        // Dates and times are formatted with the store's culture and time zone,
                        // not the browser's. The same shift can therefore show a different day
                        // than the raw stored value would.
                        __builder4.AddContent(127, 
#nullable restore
#line 72 "Page.razor"
                                                             context.StartDate.ShortDate(StoreCultureInfo, StoreTimeZoneInfo)

#line default
#line hidden
#nullable disable
                        );
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(128, "\n                ");
                    __builder3.OpenComponent<global::MudBlazor.MudTd>(129);
                    __builder3.AddAttribute(130, "DataLabel", "EndDate");
                    __builder3.AddAttribute(131, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.AddContent(132, 
#nullable restore
#line 75 "Page.razor"
                                                           context.EndDate.ShortDate(StoreCultureInfo, StoreTimeZoneInfo)

#line default
#line hidden
#nullable disable
                        );
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(133, "\n                ");
                    __builder3.OpenComponent<global::MudBlazor.MudTd>(134);
                    __builder3.AddAttribute(135, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        // This placeholder fills the shift count column so the later cells stay
                        // aligned with their headings.
                        __builder4.AddContent(136, "-");
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(137, "\n                ");
                    // This read-only row shows StartTime and EndTime. These are separate
                    // properties from StartTimeString and EndTimeString, which the editable
                    // template binds. Text typed into an input therefore does not show here unless
                    // something updates StartTime and EndTime from the strings.
                    __builder3.OpenComponent<global::MudBlazor.MudTd>(138);
                    __builder3.AddAttribute(139, "DataLabel", "StartTime");
                    __builder3.AddAttribute(140, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.AddContent(141, 
#nullable restore
#line 78 "Page.razor"
                                                            context.StartTime.ShortTime(StoreCultureInfo, StoreTimeZoneInfo)

#line default
#line hidden
#nullable disable
                        );
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(142, "\n                ");
                    __builder3.OpenComponent<global::MudBlazor.MudTd>(143);
                    __builder3.AddAttribute(144, "DataLabel", "EndTime");
                    __builder3.AddAttribute(145, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.AddContent(146, 
#nullable restore
#line 81 "Page.razor"
                                                          context.EndTime.ShortTime(StoreCultureInfo, StoreTimeZoneInfo)

#line default
#line hidden
#nullable disable
                        );
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(147, "\n                ");
                    __builder3.OpenComponent<global::MudBlazor.MudTd>(148);
                    __builder3.AddAttribute(149, "DataLabel", "Hours");
                    __builder3.AddAttribute(150, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        // Uses the same "0.##" format as the group total, so the row values and
                        // the total are rounded the same way.
                        __builder4.AddContent(151, 
#nullable restore
#line 84 "Page.razor"
                                           context.Hours.ToString("0.##")

#line default
#line hidden
#nullable disable
                        );
                    }
                    ));
                    __builder3.CloseComponent();
                }
                ), 152, (global::Microsoft.AspNetCore.Components.RenderFragment<WorkedHoursDataViewModel>)((WorkedHoursDataViewModel context) => (__builder3) => {
                    // This second row template repeats the read-only row's layout but replaces the
                    // start and end time text with time inputs. Its cells must stay in the same
                    // order as those of the first row template and the headings, or values would
                    // appear under the wrong heading.
                    __builder3.OpenComponent<global::MudBlazor.MudTd>(153);
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(154, "\n                ");
                    __builder3.OpenComponent<global::MudBlazor.MudTd>(155);
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(156, "\n                ");
                    // In this template only the two time columns are inputs. The start and end
                    // dates are still formatted text, using the same store culture and time zone
                    // as the read-only row.
                    __builder3.OpenComponent<global::MudBlazor.MudTd>(157);
                    __builder3.AddAttribute(158, "DataLabel", "StartDate");
                    __builder3.AddAttribute(159, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.AddContent(160, 
#nullable restore
#line 97 "Page.razor"
                                                             context.StartDate.ShortDate(StoreCultureInfo, StoreTimeZoneInfo)

#line default
#line hidden
#nullable disable
                        );
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(161, "\n                ");
                    __builder3.OpenComponent<global::MudBlazor.MudTd>(162);
                    __builder3.AddAttribute(163, "DataLabel", "EndDate");
                    __builder3.AddAttribute(164, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.AddContent(165, 
#nullable restore
#line 100 "Page.razor"
                                                           context.EndDate.ShortDate(StoreCultureInfo, StoreTimeZoneInfo)

#line default
#line hidden
#nullable disable
                        );
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(166, "\n                ");
                    __builder3.OpenComponent<global::MudBlazor.MudTd>(211);
                    __builder3.AddAttribute(212, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        // This placeholder fills the shift count column so the later cells stay
                        // aligned with their headings.
                        __builder4.AddContent(213, "-");
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(214, "\n                ");
                    __builder3.OpenComponent<global::MudBlazor.MudTd>(167);
                    __builder3.AddAttribute(168, "DataLabel", "StartTime");
                    __builder3.AddAttribute(169, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        // The time input is two-way bound to StartTimeString as "HH:mm" text, so
                        // an edit changes the row's string and not StartTime itself. Each key
                        // event is passed to KeyPressHandler together with this row, so the
                        // handler knows which shift was edited.
                        __Blazor.DalleRio.Web.Client.Pages.DayClosure.ClockOutAllEmployeesConfirmDialog.TypeInference.CreateMudTextField_1<string>(__builder4, 170, 171, "HH:mm", 172, global::MudBlazor.InputType.Time, 173, global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.KeyboardEventArgs>(this, e => KeyPressHandler(e, context)), 174, true, 175, context.StartTimeString, 176, global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::System.String>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => context.StartTimeString = __value, context.StartTimeString)));
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(177, "\n                ");
                    __builder3.OpenComponent<global::MudBlazor.MudTd>(178);
                    __builder3.AddAttribute(179, "DataLabel", "EndTime");
                    __builder3.AddAttribute(180, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        // Same binding as the start time, for EndTimeString. Both inputs share one
                        // handler, which gets the row but not which of the two fields raised the
                        // event.
                        __Blazor.DalleRio.Web.Client.Pages.DayClosure.ClockOutAllEmployeesConfirmDialog.TypeInference.CreateMudTextField_2<string>(__builder4, 181, 182, "HH:mm", 183, global::MudBlazor.InputType.Time, 184, global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.KeyboardEventArgs>(this, e => KeyPressHandler(e, context)), 185, true, 186, context.EndTimeString, 187, global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::System.String>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => context.EndTimeString = __value, context.EndTimeString)));
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(188, "\n                ");
                    __builder3.OpenComponent<global::MudBlazor.MudTd>(189);
                    __builder3.AddAttribute(190, "DataLabel", "Hours");
                    __builder3.AddAttribute(191, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        // The displayed hours read Hours, not the edited time strings. They change
                        // only if something else recomputes Hours after an edit.
                        __builder4.AddContent(192, 
#nullable restore
#line 113 "Page.razor"
                                           context.Hours.ToString("0.##")

#line default
#line hidden
#nullable disable
                        );
                    }
                    ));
                    __builder3.CloseComponent();
                }
                ));
                __builder2.AddMarkupContent(193, "\n        ");
                // The action buttons float right below the table. The margins keep them clear of
                // the table's bottom edge and of the dialog border.
                __builder2.OpenComponent<global::MudBlazor.MudStack>(194);
                // Setting Row lays the stack's children out side by side rather than in a column,
                // so the cancel button comes first and the confirm button second, in the order
                // they are written.
                __builder2.AddAttribute(195, "Row", true);
                __builder2.AddAttribute(196, "Style", "float: right;margin-top: 10px;margin-bottom: 10px;");
                __builder2.AddAttribute(197, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<global::MudBlazor.MudButton>(198);
                    __builder3.AddAttribute(199, "Variant", global::MudBlazor.Variant.Outlined);
                    // The cancel button has outlined, error-colored styling, so the user can tell
                    // it apart from the filled confirm button next to it.
                    __builder3.AddAttribute(200, "OnClick", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, 
#nullable restore
#line 118 "Page.razor"
                                                          _ => Close()

#line default
#line hidden
#nullable disable
                    ));
                    __builder3.AddAttribute(201, "Color", global::MudBlazor.Color.Error);
                    __builder3.AddAttribute(202, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        // The Cancel and Confirm labels use keys under the
                        // ClockOutAllEmployeesDialog prefix, not the
                        // ClockOutAllEmployeesConfirmDialog prefix used by the other texts here.
                        // Their wording therefore comes from those resource entries and changes
                        // whenever those entries change.
                        __builder4.AddContent(203, ((Microsoft.Extensions.Localization.IStringLocalizer)base.L)["DalleRio.Web.Client.DayClosure.ClockOutAllEmployeesDialog.Table.Cancel"]);
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(204, "\n            ");
                    __builder3.OpenComponent<global::MudBlazor.MudButton>(205);
                    __builder3.AddAttribute(206, "Variant", global::MudBlazor.Variant.Filled);
                    __builder3.AddAttribute(207, "OnClick", global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, 
#nullable restore
#line 121 "Page.razor"
                                                         _ => Close()

#line default
#line hidden
#nullable disable
                    ));
                    // The Success color and the filled variant mark this button as the main action
                    // of the pair, next to the outlined, error-colored cancel button.
                    __builder3.AddAttribute(208, "Color", global::MudBlazor.Color.Success);
                    __builder3.AddAttribute(209, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.AddContent(210, ((Microsoft.Extensions.Localization.IStringLocalizer)base.L)["DalleRio.Web.Client.DayClosure.ClockOutAllEmployeesDialog.Table.Confirm"]);
                    }
                    ));
                    __builder3.CloseComponent();
                }
                ));
                // Closes the MudStack that holds the two buttons, ending the dialog content
                // fragment.
                __builder2.CloseComponent();
            }
            ));
            // Closes the MudDialog opened at the start of the method. This is the last frame of
            // the tree, and removing it would leave the dialog component unclosed.
            __builder.CloseComponent();
        }
#pragma warning restore 1998
    }
}
