/*
 * Builds the restaurant layout toolbox, choosing between two layouts by CanDesign on every render.
 * Without design rights it shows only a one-column grid of Service.Restaurant.Floors that
 * highlights and selects a floor. With design rights it adds a save action, an add-floor button,
 * per-row floor removal, and, once Service.SelectedFloor is set, a second card of tools that act
 * on that floor and on Service.SelectedItem. Every button hands off to a handler from ToolboxBase
 * or to a Service method, and each enabled state is read again from Service.SelectedItem on the
 * next render.
 */
using Microsoft.AspNetCore.Components;

namespace DalleRio.Web.Client.Pages.Restaurants.Forms;
/// <summary>
/// Adds no state of its own. CanDesign, Service, Floor, L and the Save, AddFloor, AddAccessory,
/// AddTable and EditItem handlers all come from ToolboxBase or its bases, so this class only
/// describes markup and wires events to them.
/// </summary>
public class Toolbox : ToolboxBase
{
    /// <summary>
    /// Rebuilds the whole tree on each render. The integer passed with each frame is a sequence
    /// number that Blazor's diff uses to match frames between renders, so every number must stay
    /// fixed and distinct for its frame. Reusing a number, or reordering numbers inside the
    /// conditional branches, makes the diff pair unrelated frames and can leave stale attributes on
    /// screen.
    /// </summary>
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        // The two branches have separate sequence ranges (0–20 and 21–183). When CanDesign flips,
        // the diff sees a different subtree instead of patching one into the other.
        if (!CanDesign)
        {
            // Read-only layout: one borderless paper that holds only the floor grid, with no
            // editing actions.
            __builder.OpenComponent<global::MudBlazor.MudPaper>(0);
            __builder.AddAttribute(1, "Elevation", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(0));
            __builder.AddAttribute(2, "Class", "pa-2 overflow-x-auto restaurant-toolbox");
            // The height comes from the CSS variable --mud-content-height, so the panel follows
            // whatever that variable holds for the content area. The overflow-x-auto class lets a
            // wide grid scroll sideways inside this fixed box.
            __builder.AddAttribute(3, "Style", "height:var(--mud-content-height)");
            __builder.AddAttribute(4, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) =>
            {
                // Lists floors so one can be picked even without design rights.
                __builder2.OpenComponent<global::MudBlazor.MudDataGrid<global::DalleRio.Web.Client.Pages.Restaurants.Models.FloorViewModel>>(5);
                // Rows come straight from Service.Restaurant.Floors, so the grid shows that
                // collection in its current order on each render. A null Restaurant would throw
                // here before any row is drawn.
                __builder2.AddAttribute(6, "Items", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Collections.Generic.IEnumerable<global::DalleRio.Web.Client.Pages.Restaurants.Models.FloorViewModel>>(Service.Restaurant.Floors));
                __builder2.AddAttribute(7, "Elevation", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(0));
                // Filtering, sorting and grouping are all turned off. Rows therefore keep the
                // order of the Floors collection, and the grid header has only the Name column.
                __builder2.AddAttribute(8, "Filterable", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(false));
                __builder2.AddAttribute(9, "SortMode", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.SortMode>(global::MudBlazor.SortMode.None));
                __builder2.AddAttribute(10, "Groupable", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(false));
                __builder2.AddAttribute(11, "Hover", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                __builder2.AddAttribute(12, "Breakpoint", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Breakpoint>(global::MudBlazor.Breakpoint.Sm));
                __builder2.AddAttribute(13, "Dense", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                __builder2.AddAttribute(14, "FixedHeader", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                // Styles each row by comparing it with Service.SelectedFloor using ==. A match
                // gets "background-color:" followed by MudBlazor's Cyan Accent3 value, and any
                // other row gets an empty string, which adds no style. The highlight follows
                // Service.SelectedFloor, not the grid's own SelectedItem.
                __builder2.AddAttribute(15, "RowStyleFunc", (global::System.Func<global::DalleRio.Web.Client.Pages.Restaurants.Models.FloorViewModel, int, string>)((global::DalleRio.Web.Client.Pages.Restaurants.Models.FloorViewModel x, int _) => { return Service.SelectedFloor == x ? "background-color:" + global::MudBlazor.Colors.Cyan.Accent3 : ""; }));
                // Two-way binding on Floor. The grid receives the current Floor as its selection,
                // and the callback writes the clicked row back into Floor. Because the callback is
                // created with this component as receiver, Blazor re-renders the component after
                // the assignment, so the highlight and the second card update.
                __builder2.AddAttribute(16, "SelectedItem", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::DalleRio.Web.Client.Pages.Restaurants.Models.FloorViewModel>(Floor));
                __builder2.AddAttribute(17, "SelectedItemChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::Microsoft.AspNetCore.Components.EventCallback<global::DalleRio.Web.Client.Pages.Restaurants.Models.FloorViewModel>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::DalleRio.Web.Client.Pages.Restaurants.Models.FloorViewModel>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => Floor = __value, Floor))));
                __builder2.AddAttribute(18, "Columns", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) =>
                {
                    // One column that shows each floor's Name as a string. The null argument fills
                    // a parameter slot the helper takes.
                    __Blazor.DalleRio.Web.Client.Pages.Restaurants.Forms.Toolbox.TypeInference.CreatePropertyColumn_0<global::DalleRio.Web.Client.Pages.Restaurants.Models.FloorViewModel, global::System.String>(__builder3, 19, null, 20, x => x.Name);
                }
                ));
                __builder2.CloseComponent();
            }
            ));
            __builder.CloseComponent();
        }
        else
        {
            // Design layout. It uses the same paper class and height as the read-only branch, so
            // switching modes keeps the panel size.
            __builder.OpenComponent<global::MudBlazor.MudPaper>(21);
            __builder.AddAttribute(22, "Elevation", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(0));
            __builder.AddAttribute(23, "Class", "pa-2 overflow-x-auto restaurant-toolbox");
            __builder.AddAttribute(24, "Style", "height:var(--mud-content-height)");
            __builder.AddAttribute(25, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) =>
            {
                // The first card holds the save action, the add-floor button and the editable
                // floor grid.
                __builder2.OpenComponent<global::MudBlazor.MudCard>(26);
                __builder2.AddAttribute(27, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) =>
                {
                    __builder3.OpenComponent<global::MudBlazor.MudCardHeader>(28);
                    __builder3.AddAttribute(29, "CardHeaderContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                    {
                        // Header text styled as h6 and centred. It is given no child content, so
                        // it renders with no words.
                        __builder4.OpenComponent<global::MudBlazor.MudText>(30);
                        __builder4.AddAttribute(31, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(global::MudBlazor.Typo.h6));
                        __builder4.AddAttribute(32, "Align", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Align>(global::MudBlazor.Align.Center));
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.AddAttribute(33, "CardHeaderActions", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                    {
                        // Save button in the card header actions. Color.Default leaves it unstyled
                        // next to the filled buttons below.
                        __builder4.OpenComponent<global::MudBlazor.MudIconButton>(34);
                        __builder4.AddAttribute(35, "Icon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>("<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M17 3H5c-1.11 0-2 .9-2 2v14c0 1.1.89 2 2 2h14c1.1 0 2-.9 2-2V7l-4-4zm-5 16c-1.66 0-3-1.34-3-3s1.34-3 3-3 3 1.34 3 3-1.34 3-3 3zm3-10H5V5h10v4z\"/>"));
                        __builder4.AddAttribute(36, "Color", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Color>(global::MudBlazor.Color.Default));
                        // Wraps Save as Func<Task>. The EventCallback awaits the task and
                        // re-renders this component when it finishes, so state that Save changes
                        // is shown after it completes.
                        __builder4.AddAttribute(37, "OnClick", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::Microsoft.AspNetCore.Components.EventCallback<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new global::System.Func<global::System.Threading.Tasks.Task>(Save))));
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                    // Adds only whitespace between header and content. It has its own sequence
                    // number so the diff keeps it stable.
                    __builder3.AddMarkupContent(38, "\n            ");
                    __builder3.OpenComponent<global::MudBlazor.MudCardContent>(39);
                    __builder3.AddAttribute(40, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4)
                        =>
                        {
                            // Spacing 3 sets the vertical gap between the add-floor button and the
                            // grid.
                            __builder4.OpenComponent<global::MudBlazor.MudStack>(41);
                            __builder4.AddAttribute(42, "Spacing", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(3));
                            __builder4.AddAttribute(43, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5)
                                =>
                                {
                                    __builder5.OpenComponent<global::MudBlazor.MudButton>(44);
                                    __builder5.AddAttribute(45, "Variant", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Variant>(global::MudBlazor.Variant.Filled));
                                    __builder5.AddAttribute(46, "Color", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Color>(global::MudBlazor.Color.Primary));
                                    __builder5.AddAttribute(47, "FullWidth", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                                    // AddFloor is a Task-returning handler. If it adds to
                                    // Service.Restaurant.Floors, the grid below picks up the new
                                    // row on the re-render that follows.
                                    __builder5.AddAttribute(48, "OnClick", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::Microsoft.AspNetCore.Components.EventCallback<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new global::System.Func<global::System.Threading.Tasks.Task>(AddFloor))));
                                    // The label is L indexed with the key shown. The same key
                                    // pattern is used for every button label in this component.
                                    __builder5.AddAttribute(49, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => { __builder6.AddContent(50, L["DalleRio.Web.Components.Restaurant.AddFloor"]); }));
                                    __builder5.CloseComponent();
                                    __builder5.AddMarkupContent(51, "\n                    ");
                                    // Same floor grid as the read-only branch, with every option
                                    // and the same highlight rule, plus a right-hand column of
                                    // remove buttons.
                                    __builder5.OpenComponent<global::MudBlazor.MudDataGrid<global::DalleRio.Web.Client.Pages.Restaurants.Models.FloorViewModel>>(52);
                                    __builder5.AddAttribute(53, "Items", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Collections.Generic.IEnumerable<global::DalleRio.Web.Client.Pages.Restaurants.Models.FloorViewModel>>(Service.Restaurant.Floors));
                                    __builder5.AddAttribute(54, "Elevation", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(0));
                                    __builder5.AddAttribute(55, "Filterable", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(false));
                                    __builder5.AddAttribute(56, "SortMode", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.SortMode>(global::MudBlazor.SortMode.None));
                                    __builder5.AddAttribute(57, "Groupable", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(false));
                                    __builder5.AddAttribute(58, "Hover", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                                    __builder5.AddAttribute(59, "Breakpoint", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Breakpoint>(global::MudBlazor.Breakpoint.Sm));
                                    __builder5.AddAttribute(60, "Dense", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                                    __builder5.AddAttribute(61, "FixedHeader", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                                    // Same selection highlight as the read-only grid, so a
                                    // selected floor looks the same in both modes.
                                    __builder5.AddAttribute(62, "RowStyleFunc", (global::System.Func<global::DalleRio.Web.Client.Pages.Restaurants.Models.FloorViewModel, int, string>)((global::DalleRio.Web.Client.Pages.Restaurants.Models.FloorViewModel x, int _) => { return Service.SelectedFloor == x ? "background-color:" + global::MudBlazor.Colors.Cyan.Accent3 : ""; }));
                                    __builder5.AddAttribute(63, "SelectedItem", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::DalleRio.Web.Client.Pages.Restaurants.Models.FloorViewModel>(Floor));
                                    // Same two-way binding to Floor as in the read-only grid.
                                    __builder5.AddAttribute(64, "SelectedItemChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::Microsoft.AspNetCore.Components.EventCallback<global::DalleRio.Web.Client.Pages.Restaurants.Models.FloorViewModel>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::DalleRio.Web.Client.Pages.Restaurants.Models.FloorViewModel>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => Floor = __value, Floor))));
                                    __builder5.AddAttribute(65, "Columns", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6)
                                        =>
                                        {
                                            // Name column, identical to the read-only one but
                                            // registered under its own sequence numbers.
                                            __Blazor.DalleRio.Web.Client.Pages.Restaurants.Forms.Toolbox.TypeInference.CreatePropertyColumn_1<global::DalleRio.Web.Client.Pages.Restaurants.Models.FloorViewModel, global::System.String>(__builder6, 66, null, 67, x => x.Name);
                                            __builder6.AddMarkupContent(68, "\n                            ");
                                            // Template column whose cells are right-aligned by the
                                            // inline style "text-align:right". For each row it
                                            // builds a fragment from a CellContext, so the button
                                            // inside is bound to that row's floor.
                                            __Blazor.DalleRio.Web.Client.Pages.Restaurants.Forms.Toolbox.TypeInference.CreateTemplateColumn_2<global::DalleRio.Web.Client.Pages.Restaurants.Models.FloorViewModel>(__builder6, 69, null, 70, "text-align:right", 71, (global::MudBlazor.CellContext<global::DalleRio.Web.Client.Pages.Restaurants.Models.FloorViewModel> context) =>
                                            {
                                                return (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) =>
                                                {
                                                    __builder7.OpenComponent<global::MudBlazor.MudIconButton>(72);
                                                    __builder7.AddAttribute(73, "Size", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Size>(global::MudBlazor.Size.Small));
                                                    __builder7.AddAttribute(74, "Icon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>("<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M6 19c0 1.1.9 2 2 2h8c1.1 0 2-.9 2-2V7H6v12zM19 4h-3.5l-1-1h-5l-1 1H5v2h14V4z\"/>"));
                                                    // Color.Error marks this small button apart from the
                                                    // neutral controls.
                                                    __builder7.AddAttribute(75, "Color", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Color>(global::MudBlazor.Color.Error));
                                                    // The lambda captures context.Item, so each row's
                                                    // button passes its own floor to
                                                    // Service.RemoveFloor. It is a synchronous Action,
                                                    // so the re-render follows right after the call
                                                    // returns.
                                                    __builder7.AddAttribute(76, "OnClick", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::Microsoft.AspNetCore.Components.EventCallback<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new global::System.Action(() => Service.RemoveFloor(context.Item)))));
                                                    __builder7.CloseComponent();
                                                }
                                                );
                                            }
                                            );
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
                // The item-tools card renders only while Service.SelectedFloor is non-null. This
                // guard is also what keeps the Name read further down from failing with a null
                // floor. Removing the check would throw on any render with no floor selected.
                if (Service.SelectedFloor != null)
                {
                    __builder2.OpenComponent<global::MudBlazor.MudCard>(77);
                    // mt-3 adds top margin so this card sits apart from the floor card above.
                    __builder2.AddAttribute(78, "Class", "mt-3");
                    __builder2.AddAttribute(79, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) =>
                    {
                        __builder3.OpenComponent<global::MudBlazor.MudCardHeader>(80);
                        __builder3.AddAttribute(81, "CardHeaderContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                        {
                            __builder4.OpenComponent<global::MudBlazor.MudText>(82);
                            __builder4.AddAttribute(83, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(global::MudBlazor.Typo.h6));
                            __builder4.AddAttribute(84, "Align", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Align>(global::MudBlazor.Align.Center));
                            // Shows the selected floor's name as the card title. It is read on
                            // each render, so a rename appears after the next re-render.
                            __builder4.AddAttribute(85, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => { __builder5.AddContent(86, Service.SelectedFloor.Name); }));
                            __builder4.CloseComponent();
                        }
                        ));
                        __builder3.CloseComponent();
                        __builder3.AddMarkupContent(87, "\n                ");
                        __builder3.OpenComponent<global::MudBlazor.MudCardContent>(88);
                        __builder3.AddAttribute(89, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) =>
                        {
                            __builder4.OpenComponent<global::MudBlazor.MudStack>(90);
                            __builder4.AddAttribute(91, "Spacing", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(3));
                            __builder4.AddAttribute(92, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) =>
                            {
                                __builder5.OpenComponent<global::MudBlazor.MudButton>(93);
                                __builder5.AddAttribute(94, "Variant", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Variant>(global::MudBlazor.Variant.Filled));
                                __builder5.AddAttribute(95, "FullWidth", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                                // AddAccessory is awaited like Save. It is always enabled while a
                                // floor is selected.
                                __builder5.AddAttribute(96, "OnClick", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::Microsoft.AspNetCore.Components.EventCallback<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new global::System.Func<global::System.Threading.Tasks.Task>(AddAccessory))));
                                __builder5.AddAttribute(97, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => { __builder6.AddContent(98, L["DalleRio.Web.Components.Restaurant.AddAccessory"]); }));
                                __builder5.CloseComponent();
                                __builder5.AddMarkupContent(99, "\n                        ");
                                __builder5.OpenComponent<global::MudBlazor.MudButton>(100);
                                __builder5.AddAttribute(101, "Variant", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Variant>(global::MudBlazor.Variant.Filled));
                                __builder5.AddAttribute(102, "FullWidth", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                                // AddTable is also Task-returning and has no Disabled rule beyond
                                // needing a selected floor.
                                __builder5.AddAttribute(103, "OnClick", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::Microsoft.AspNetCore.Components.EventCallback<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new global::System.Func<global::System.Threading.Tasks.Task>(AddTable))));
                                __builder5.AddAttribute(104, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => { __builder6.AddContent(105, L["DalleRio.Web.Components.Restaurant.AddTable"]); }));
                                __builder5.CloseComponent();
                                __builder5.AddMarkupContent(106, "\n                        ");
                                __builder5.OpenComponent<global::MudBlazor.MudButton>(107);
                                __builder5.AddAttribute(108, "Variant", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Variant>(global::MudBlazor.Variant.Filled));
                                __builder5.AddAttribute(109, "FullWidth", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                                // Binds Service.AddChair as a method group, so the delegate is
                                // tied to the Service instance read during this render.
                                __builder5.AddAttribute(110, "OnClick", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::Microsoft.AspNetCore.Components.EventCallback<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new global::System.Action(Service.AddChair))));
                                // Enabled only when Service.SelectedItem is a TableViewModel. A
                                // null selection or any other item type disables it, because "is
                                // not" is true for null.
                                __builder5.AddAttribute(111, "Disabled", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(Service.SelectedItem is not global::DalleRio.Web.Client.Pages.Restaurants.Models.TableViewModel));
                                __builder5.AddAttribute(112, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => { __builder6.AddContent(113, L["DalleRio.Web.Components.Restaurant.AddChair"]); }));
                                __builder5.CloseComponent();
                                __builder5.AddMarkupContent(114, "\n                        ");
                                __builder5.OpenComponent<global::MudBlazor.MudButton>(115);
                                __builder5.AddAttribute(116, "Variant", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Variant>(global::MudBlazor.Variant.Filled));
                                __builder5.AddAttribute(117, "FullWidth", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                                // Mirrors AddChair: it calls Service.RemoveChair and uses the same
                                // TableViewModel rule for Disabled.
                                __builder5.AddAttribute(118, "OnClick", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::Microsoft.AspNetCore.Components.EventCallback<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new global::System.Action(Service.RemoveChair))));
                                __builder5.AddAttribute(119, "Disabled", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(Service.SelectedItem is not global::DalleRio.Web.Client.Pages.Restaurants.Models.TableViewModel));
                                __builder5.AddAttribute(120, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => { __builder6.AddContent(121, L["DalleRio.Web.Components.Restaurant.RemoveChair"]); }));
                                __builder5.CloseComponent();
                                // Whitespace only. The extra blank line does not change the
                                // layout, but it keeps its own sequence number.
                                __builder5.AddMarkupContent(122, "\n                        \n                        ");
                                __builder5.OpenComponent<global::MudBlazor.MudButton>(123);
                                __builder5.AddAttribute(124, "Variant", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Variant>(global::MudBlazor.Variant.Filled));
                                __builder5.AddAttribute(125, "FullWidth", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                                // EditItem is awaited and disabled whenever Service.SelectedItem
                                // is null.
                                __builder5.AddAttribute(126, "OnClick", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::Microsoft.AspNetCore.Components.EventCallback<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new global::System.Func<global::System.Threading.Tasks.Task>(EditItem))));
                                __builder5.AddAttribute(127, "Disabled", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(Service.SelectedItem == null));
                                __builder5.AddAttribute(128, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => { __builder6.AddContent(129, L["Edit"]); }));
                                __builder5.CloseComponent();
                                __builder5.AddMarkupContent(130, "\n\n                        ");
                                __builder5.OpenComponent<global::MudBlazor.MudStack>(131);
                                // Row lays the three X controls out horizontally. The outer stack
                                // still stacks this row vertically with the other buttons.
                                __builder5.AddAttribute(132, "Row", true);
                                __builder5.AddAttribute(133, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
                                {
                                    __builder6.OpenComponent<global::MudBlazor.MudIconButton>(134);
                                    __builder6.AddAttribute(135, "Icon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>("<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M20 11H7.83l5.59-5.59L12 4l-8 8 8 8 1.41-1.41L7.83 13H20v-2z\"/>"));
                                    // Calls Service.IncreaseX. It shares the null-selection
                                    // Disabled rule with every positioning control.
                                    __builder6.AddAttribute(136, "OnClick", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::Microsoft.AspNetCore.Components.EventCallback<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new global::System.Action(Service.IncreaseX))));
                                    __builder6.AddAttribute(137, "Disabled", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(Service.SelectedItem == null));
                                    __builder6.CloseComponent();
                                    __builder6.AddMarkupContent(138, "\n                            ");
                                    // Shows the selected item's X formatted with "N0": whole
                                    // number, rounded, with group separators. For example 1234.6
                                    // shows as "1,235" under an en-US culture. When nothing is
                                    // selected, ?. makes the value null, so the field is empty.
                                    // The field has no value-changed binding here, so typing in it
                                    // does not write back to the item.
                                    __Blazor.DalleRio.Web.Client.Pages.Restaurants.Forms.Toolbox.TypeInference.CreateMudTextField_3<global::System.String>(__builder6, 139, 140, Service.SelectedItem?.X.ToString("N0"), 141, L["DalleRio.Web.Components.Restaurant.PositionX"], 142, Service.SelectedItem == null, 143, true, 144, global::MudBlazor.Variant.Outlined, 145, global::MudBlazor.Margin.Dense, 146, true);
                                    __builder6.AddMarkupContent(147, "\n                            ");
                                    __builder6.OpenComponent<global::MudBlazor.MudIconButton>(148);
                                    __builder6.AddAttribute(149, "Icon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>("<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M12 4l-1.41 1.41L16.17 11H4v2h12.17l-5.58 5.59L12 20l8-8z\"/>"));
                                    // Calls Service.DecreaseX with the same Disabled rule as the
                                    // button before the field.
                                    __builder6.AddAttribute(150, "OnClick", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::Microsoft.AspNetCore.Components.EventCallback<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new global::System.Action(Service.DecreaseX))));
                                    __builder6.AddAttribute(151, "Disabled", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(Service.SelectedItem == null));
                                    __builder6.CloseComponent();
                                }
                                ));
                                __builder5.CloseComponent();
                                __builder5.AddMarkupContent(152, "\n                        ");
                                __builder5.OpenComponent<global::MudBlazor.MudStack>(153);
                                __builder5.AddAttribute(154, "Row", true);
                                // mt-2 separates the Y row from the X row above.
                                __builder5.AddAttribute(155, "Class", "mt-2");
                                __builder5.AddAttribute(156, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) =>
                                {
                                    __builder6.OpenComponent<global::MudBlazor.MudIconButton>(157);
                                    __builder6.AddAttribute(158, "Icon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>("<path d=\"M0 0h24v24H0V0z\" fill=\"none\"/><path d=\"M4 12l1.41 1.41L11 7.83V20h2V7.83l5.58 5.59L20 12l-8-8-8 8z\"/>"));
                                    // Calls Service.IncreaseY. It is disabled when no item is
                                    // selected.
                                    __builder6.AddAttribute(159, "OnClick", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::Microsoft.AspNetCore.Components.EventCallback<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new global::System.Action(Service.IncreaseY))));
                                    __builder6.AddAttribute(160, "Disabled", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(Service.SelectedItem == null));
                                    __builder6.CloseComponent();
                                    __builder6.AddMarkupContent(161, "\n                            ");
                                    // Same "N0" display for Y, for example 80 shows as "80", and
                                    // it is empty when no item is selected. It is read-only in the
                                    // same way as the X field.
                                    __Blazor.DalleRio.Web.Client.Pages.Restaurants.Forms.Toolbox.TypeInference.CreateMudTextField_4<global::System.String>(__builder6, 162, 163, Service.SelectedItem?.Y.ToString("N0"), 164, L["DalleRio.Web.Components.Restaurant.PositionY"], 165, Service.SelectedItem == null, 166, true, 167, global::MudBlazor.Variant.Outlined, 168, global::MudBlazor.Margin.Dense, 169, true);
                                    __builder6.AddMarkupContent(170, "\n                            ");
                                    __builder6.OpenComponent<global::MudBlazor.MudIconButton>(171);
                                    __builder6.AddAttribute(172, "Icon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>("<path d=\"M0 0h24v24H0V0z\" fill=\"none\"/><path d=\"M20 12l-1.41-1.41L13 16.17V4h-2v12.17l-5.58-5.59L4 12l8 8 8-8z\"/>"));
                                    // Calls Service.DecreaseY with the same Disabled rule.
                                    __builder6.AddAttribute(173, "OnClick", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::Microsoft.AspNetCore.Components.EventCallback<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new global::System.Action(Service.DecreaseY))));
                                    __builder6.AddAttribute(174, "Disabled", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(Service.SelectedItem == null));
                                    __builder6.CloseComponent();
                                }
                                ));
                                __builder5.CloseComponent();
                                __builder5.AddMarkupContent(175, "\n\n                        ");
                                __builder5.OpenComponent<global::MudBlazor.MudButton>(176);
                                __builder5.AddAttribute(177, "Variant", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Variant>(global::MudBlazor.Variant.Filled));
                                // Color.Error sets the remove-item button apart from the other
                                // full-width filled buttons.
                                __builder5.AddAttribute(178, "Color", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Color>(global::MudBlazor.Color.Error));
                                __builder5.AddAttribute(179, "FullWidth", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                                // Calls Service.RemoveItem synchronously. The re-render that
                                // follows re-evaluates every Disabled flag, so if the call clears
                                // SelectedItem, the item buttons turn off.
                                __builder5.AddAttribute(180, "OnClick", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::Microsoft.AspNetCore.Components.EventCallback<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, new global::System.Action(Service.RemoveItem))));
                                // Disabled with no selected item, so RemoveItem is reached only
                                // from a render in which Service.SelectedItem was non-null.
                                __builder5.AddAttribute(181, "Disabled", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(Service.SelectedItem == null));
                                __builder5.AddAttribute(182, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => { __builder6.AddContent(183, L["DalleRio.Web.Components.Restaurant.RemoveItem"]); }));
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
            }
            ));
            // Closes the design paper. Both branches open and close exactly one MudPaper, so each
            // render produces a single root component.
            __builder.CloseComponent();
        }
    }
}
