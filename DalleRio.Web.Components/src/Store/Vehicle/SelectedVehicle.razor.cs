/*
 * Renders a MudBlazor dialog with a localized info line about an employee, then up to two rows of
 * large outlined icon buttons: vehicles not in use, which can be clicked, and vehicles in use,
 * which are drawn disabled. All data comes from members of SelectedVehicleBase: the localizer L,
 * EmployeeFullName, the NotInUseVehicles and InUseVehicles lists, the VehicleIds collection that
 * marks tracked vehicles, SelectedVehicle, GetIconCode and the click handlers. Each render reads
 * SelectedVehicle to pick which vehicle button is drawn in the primary color and whether Confirm
 * is disabled, so the markup mirrors whatever selection the base class holds at that moment.
 * Clicks leave through OnClick(item), CancelBtnClick and ContinueBtnClick.
 */
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using MudBlazor;

namespace DalleRio.Web.Components.Store.Vehicle;
/// <summary>
/// Holds only the render tree; state, data and handlers are all inherited from SelectedVehicleBase,
/// so changing what is shown or how a click behaves usually starts in that base class.
/// </summary>
public class SelectedVehicle : SelectedVehicleBase
{
    /// <summary>
    /// Builds the whole tree in one pass on every render. Each numbered call carries a sequence
    /// number that Blazor's diff uses to match frames between renders. The numbers are tied to a
    /// position in this method, not to a vehicle, so inside a loop the same number is reused for
    /// every item; across the method they must stay unique and increasing when frames are added or
    /// moved.
    /// </summary>
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        // The dialog is the root frame. Each AddAttribute must come straight after its
        // OpenComponent or another attribute, before any child content or the matching
        // CloseComponent, because RenderTreeBuilder only accepts attributes in that position.
        __builder.OpenComponent<global::MudBlazor.MudDialog>(0);
        __builder.AddAttribute(1, "Class", "dallerio-dialog");
        // Title and body are passed as RenderFragment parameters. Each lambda gets its own builder
        // (__builder2, __builder3 and so on) and runs when MudDialog renders that fragment, not at
        // this point in the method.
        __builder.AddAttribute(2, "TitleContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
            // The title is looked up by its full key in L each time the fragment runs.
            __builder2.AddContent(3, base.L["DalleRio.Web.Client.Pages.Vehicle.SelectedVehicle.Title"]);
        }
        )
        );
        // The body holds a grid with the info line and up to two vehicle sections, followed by a
        // separate full-width item for the action row.
        __builder.AddAttribute(4, "DialogContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
            __builder2.OpenComponent<global::MudBlazor.MudGrid>(5);
            // RuntimeHelpers.TypeCheck returns its argument unchanged. It only ties the value to
            // the parameter's type, so a type mismatch fails at build time instead of at render
            // time.
            __builder2.AddAttribute(6, "Justify", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Justify>(global::MudBlazor.Justify.FlexStart));
            // The grid's child content is built on each render, so both vehicle sections are
            // re-evaluated whenever the dialog re-renders.
            __builder2.AddAttribute(7, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                __builder3.OpenComponent<global::MudBlazor.MudItem>(8);
                // With xs=12 each item spans the full 12-column grid width at every breakpoint, so
                // the info line and the vehicle sections stack vertically.
                __builder3.AddAttribute(9, "xs", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(12));
                __builder3.AddAttribute(10, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                    __builder4.OpenComponent<global::MudBlazor.MudText>(11);
                    __builder4.AddAttribute(12, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                        // The localized InfoText is used as the format string and EmployeeFullName
                        // fills its first placeholder. If the text uses a placeholder index above
                        // {0}, string.Format throws FormatException; a null EmployeeFullName is
                        // formatted as an empty string.
                        __builder5.AddContent(13, string.Format(base.L["DalleRio.Web.Client.Pages.Vehicle.SelectedVehicle.InfoText"], base.EmployeeFullName));
                    }
                    )
                    );
                    __builder4.CloseComponent();
                }
                )
                );
                __builder3.CloseComponent();
                // The not-in-use section, heading included, is emitted only when the list has at
                // least one entry; with zero entries nothing is rendered for it. Count is read
                // directly, so the list must not be null.
                if (base.NotInUseVehicles.Count > 0)
                {
                    __builder3.OpenComponent<global::MudBlazor.MudItem>(14);
                    __builder3.AddAttribute(15, "xs", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(12));
                    __builder3.AddAttribute(16, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<global::MudBlazor.MudText>(17);
                        __builder4.AddAttribute(18, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(global::MudBlazor.Typo.h6));
                        __builder4.AddAttribute(19, "Style", "font-size: 15px;font-weight: bold;");
                        __builder4.AddAttribute(20, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            // Section heading for vehicles that are free to choose.
                            __builder5.AddContent(21, base.L["DalleRio.Web.Client.Pages.Vehicle.SelectedVehicle.NotInUse"]);
                        }
                        )
                        );
                        __builder4.CloseComponent();
                        // The whitespace markup only keeps inline spacing between the heading and
                        // the row of buttons.
                        __builder4.AddMarkupContent(22, "\n                    ");
                        __builder4.OpenComponent<global::MudBlazor.MudStack>(23);
                        // Row=true lays the vehicle buttons out horizontally, and
                        // Justify.FlexStart aligns them to the left.
                        __builder4.AddAttribute(24, "Row", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                        __builder4.AddAttribute(25, "Justify", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Justify?>(global::MudBlazor.Justify.FlexStart));
                        __builder4.AddAttribute(26, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            // Items are rendered in the list's own order. No key is set, so on a
                            // re-render Blazor pairs each button with the earlier frame at the
                            // same position; if the list is reordered, components are reused by
                            // position, not by vehicle.
                            foreach (var item in base.NotInUseVehicles)
                            {
                                // Vehicles whose Id is in VehicleIds get the tracking variant: a
                                // tooltip from the localized VehicleCanBeTracked text with the
                                // name as its first argument, plus a satellite-dish icon after the
                                // name. Other vehicles get a tooltip that is just the name.
                                // Example: with VehicleIds holding 3, and items with Id 3 and 4,
                                // item 3 shows the dish icon and item 4 does not.
                                if (base.VehicleIds.Contains(item.Id))
                                {
                                    __builder5.OpenComponent<global::MudBlazor.MudTooltip>(27);
                                    // The same string.Format rule as the info line applies:
                                    // item.Name fills the first placeholder of the localized text.
                                    __builder5.AddAttribute(28, "Text", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(string.Format(base.L["DalleRio.Web.Client.Pages.Vehicle.SelectedVehicle.VehicleCanBeTracked"], item.Name)));
                                    __builder5.AddAttribute(29, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                        __builder6.OpenComponent<global::MudBlazor.MudIconButton>(30);
                                        // The lambda captures the loop variable item. C# gives
                                        // each foreach iteration its own variable, so every button
                                        // passes its own vehicle to OnClick, not the last one in
                                        // the list. Passing this as the receiver sends the click
                                        // through this component.
                                        __builder6.AddAttribute(31, "OnClick", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::Microsoft.AspNetCore.Components.EventCallback<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, 
#nullable restore
#line 33 "SelectedVehicle.razor"
                                        (global::Microsoft.AspNetCore.Components.Web.MouseEventArgs _) => OnClick(item))));
                                        // The printer-button class and the fixed 82px square style
                                        // set the button size. The same pair is repeated on the
                                        // vehicle button in all four branches, so a size change
                                        // has to be made in each of them.
                                        __builder6.AddAttribute(32, "Class", "printer-button");
                                        __builder6.AddAttribute(33, "Style", "font-size:3rem; width:82px; height:82px;");
                                        // GetIconCode(item) supplies each vehicle's icon. It runs
                                        // once per rendered vehicle on every render.
                                        __builder6.AddAttribute(34, "Icon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(
#nullable restore
#line 35 "SelectedVehicle.razor"
                                                           GetIconCode(item)

#line default
#line hidden
#nullable disable
                                        ));
                                        __builder6.AddAttribute(35, "Variant", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Variant>(global::MudBlazor.Variant.Outlined));
                                        // Highlight rule: Primary only when a vehicle is selected
                                        // and its Id equals this item's Id, otherwise Default. The
                                        // null check comes first, so no Id is read from an empty
                                        // selection. Example: with SelectedVehicle.Id 7, the
                                        // button for Id 7 is Primary and the one for Id 5 is
                                        // Default; with no selection every button is Default.
                                        __builder6.AddAttribute(36, "Color", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Color>(
#nullable restore
#line 38 "SelectedVehicle.razor"
                                                         this.SelectedVehicle != null && this.SelectedVehicle.Id == item.Id ? Color.Primary : Color.Default

#line default
#line hidden
#nullable disable
                                        ));
                                        __builder6.CloseComponent();
                                        __builder6.AddMarkupContent(37, "\n                                    ");
                                        __builder6.OpenComponent<global::MudBlazor.MudText>(38);
                                        __builder6.AddAttribute(39, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(global::MudBlazor.Typo.body2));
                                        __builder6.AddAttribute(40, "Class", "pt-1");
                                        __builder6.AddAttribute(41, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                            // The vehicle name is shown under the button as well
                                            // as in the tooltip.
                                            __builder7.AddContent(42, item.Name);
                                        }
                                        )
                                        );
                                        __builder6.CloseComponent();
                                        __builder6.AddMarkupContent(43, "\n                                    ");
                                        // The satellite-dish icon is rendered only in this tracked
                                        // branch, after the name.
                                        __builder6.OpenComponent<global::MudBlazor.MudIcon>(44);
                                        __builder6.AddAttribute(45, "Color", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Color>(global::MudBlazor.Color.Primary));
                                        __builder6.AddAttribute(46, "Icon", "fas fa-satellite-dish");
                                        __builder6.CloseComponent();
                                    }
                                    )
                                    );
                                    __builder5.CloseComponent();
                                }
                                else
                                {
                                    // An untracked vehicle that is not in use gets the same
                                    // clickable button, highlight rule and name label, but its
                                    // tooltip shows only the name and there is no dish icon. Keep
                                    // both branches in step when button behavior changes.
                                    __builder5.OpenComponent<global::MudBlazor.MudTooltip>(47);
                                    __builder5.AddAttribute(48, "Text", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(item.Name));
                                    __builder5.AddAttribute(49, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                        __builder6.OpenComponent<global::MudBlazor.MudIconButton>(50);
                                        // The same per-iteration capture as in the tracked branch:
                                        // the click passes this item to OnClick.
                                        __builder6.AddAttribute(51, "OnClick", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::Microsoft.AspNetCore.Components.EventCallback<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, 
#nullable restore
#line 52 "SelectedVehicle.razor"
                                        (global::Microsoft.AspNetCore.Components.Web.MouseEventArgs _) => OnClick(item))));
                                        __builder6.AddAttribute(52, "Class", "printer-button");
                                        __builder6.AddAttribute(53, "Style", "font-size:3rem; width:82px; height:82px;");
                                        __builder6.AddAttribute(54, "Icon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(
#nullable restore
#line 54 "SelectedVehicle.razor"
                                                           GetIconCode(item)

#line default
#line hidden
#nullable disable
                                        ));
                                        __builder6.AddAttribute(55, "Variant", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Variant>(global::MudBlazor.Variant.Outlined));
                                        // The selection highlight is computed the same way as in
                                        // the tracked branch.
                                        __builder6.AddAttribute(56, "Color", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Color>(
#nullable restore
#line 57 "SelectedVehicle.razor"
                                                         this.SelectedVehicle != null && this.SelectedVehicle.Id == item.Id ? Color.Primary : Color.Default

#line default
#line hidden
#nullable disable
                                        ));
                                        __builder6.CloseComponent();
                                        __builder6.AddMarkupContent(57, "\n                                    ");
                                        __builder6.OpenComponent<global::MudBlazor.MudText>(58);
                                        __builder6.AddAttribute(59, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(global::MudBlazor.Typo.body2));
                                        __builder6.AddAttribute(60, "Class", "pt-1");
                                        __builder6.AddAttribute(61, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                            __builder7.AddContent(62, item.Name);
                                        }
                                        )
                                        );
                                        __builder6.CloseComponent();
                                    }
                                    )
                                    );
                                    __builder5.CloseComponent();
                                }
                            }
                        }
                        )
                        );
                        __builder4.CloseComponent();
                    }
                    )
                    );
                    __builder3.CloseComponent();
                }
                // The in-use section uses the same count gate: it is emitted only when
                // InUseVehicles has entries, and the list must not be null.
                if (base.InUseVehicles.Count > 0)
                {
                    __builder3.OpenComponent<global::MudBlazor.MudItem>(63);
                    __builder3.AddAttribute(64, "xs", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(12));
                    __builder3.AddAttribute(65, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<global::MudBlazor.MudText>(66);
                        __builder4.AddAttribute(67, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(global::MudBlazor.Typo.h6));
                        __builder4.AddAttribute(68, "Style", "font-size: 15px;font-weight: bold;");
                        __builder4.AddAttribute(69, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            // Section heading for vehicles already in use.
                            __builder5.AddContent(70, base.L["DalleRio.Web.Client.Pages.Vehicle.SelectedVehicle.InUse"]);
                        }
                        )
                        );
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(71, "\n                    ");
                        __builder4.OpenComponent<global::MudBlazor.MudStack>(72);
                        __builder4.AddAttribute(73, "Row", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                        __builder4.AddAttribute(74, "Justify", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Justify?>(global::MudBlazor.Justify.FlexStart));
                        __builder4.AddAttribute(75, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            // The same position-based matching without keys applies to this loop.
                            foreach (var item in base.InUseVehicles)
                            {
                                // The same tracked or untracked split by VehicleIds as above,
                                // applied to vehicles in use.
                                if (base.VehicleIds.Contains(item.Id))
                                {
                                    __builder5.OpenComponent<global::MudBlazor.MudTooltip>(76);
                                    __builder5.AddAttribute(77, "Text", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(string.Format(base.L["DalleRio.Web.Client.Pages.Vehicle.SelectedVehicle.VehicleCanBeTracked"], item.Name)));
                                    __builder5.AddAttribute(78, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                        __builder6.OpenComponent<global::MudBlazor.MudIconButton>(79);
                                        // In-use vehicles are drawn with Disabled=true and get no
                                        // OnClick attribute, so they cannot be picked from this
                                        // dialog and are shown for information only.
                                        __builder6.AddAttribute(80, "Disabled", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                                        __builder6.AddAttribute(81, "Class", "printer-button");
                                        __builder6.AddAttribute(82, "Style", "font-size:3rem; width:82px; height:82px;");
                                        __builder6.AddAttribute(83, "Icon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(
#nullable restore
#line 85 "SelectedVehicle.razor"
                                                           GetIconCode(item)

#line default
#line hidden
#nullable disable
                                        ));
                                        __builder6.AddAttribute(84, "Variant", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Variant>(global::MudBlazor.Variant.Outlined));
                                        // The highlight rule is still evaluated here, so if
                                        // SelectedVehicle already points to an in-use vehicle, its
                                        // disabled button is still drawn in Primary.
                                        __builder6.AddAttribute(85, "Color", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Color>(
#nullable restore
#line 88 "SelectedVehicle.razor"
                                                         this.SelectedVehicle != null && this.SelectedVehicle.Id == item.Id ? Color.Primary : Color.Default

#line default
#line hidden
#nullable disable
                                        ));
                                        __builder6.CloseComponent();
                                        __builder6.AddMarkupContent(86, "\n                                    ");
                                        __builder6.OpenComponent<global::MudBlazor.MudText>(87);
                                        __builder6.AddAttribute(88, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(global::MudBlazor.Typo.body2));
                                        __builder6.AddAttribute(89, "Class", "pt-1");
                                        __builder6.AddAttribute(90, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                            __builder7.AddContent(91, item.Name);
                                        }
                                        )
                                        );
                                        __builder6.CloseComponent();
                                        __builder6.AddMarkupContent(92, "\n                                    ");
                                        __builder6.OpenComponent<global::MudBlazor.MudIcon>(93);
                                        __builder6.AddAttribute(94, "Color", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Color>(global::MudBlazor.Color.Primary));
                                        __builder6.AddAttribute(95, "Icon", "fas fa-satellite-dish");
                                        __builder6.CloseComponent();
                                    }
                                    )
                                    );
                                    __builder5.CloseComponent();
                                }
                                else
                                {
                                    // An untracked in-use vehicle: the tooltip is just the name,
                                    // and there is no dish icon.
                                    __builder5.OpenComponent<global::MudBlazor.MudTooltip>(96);
                                    __builder5.AddAttribute(97, "Text", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(item.Name));
                                    __builder5.AddAttribute(98, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                        __builder6.OpenComponent<global::MudBlazor.MudIconButton>(99);
                                        // Disabled like the tracked in-use button, and also
                                        // without a click handler.
                                        __builder6.AddAttribute(100, "Disabled", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                                        __builder6.AddAttribute(101, "Class", "printer-button");
                                        __builder6.AddAttribute(102, "Style", "font-size:3rem; width:82px; height:82px;");
                                        __builder6.AddAttribute(103, "Icon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(
#nullable restore
#line 102 "SelectedVehicle.razor"
                                                           GetIconCode(item)

#line default
#line hidden
#nullable disable
                                        ));
                                        __builder6.AddAttribute(104, "Variant", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Variant>(global::MudBlazor.Variant.Outlined));
                                        __builder6.AddAttribute(105, "Color", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Color>(
#nullable restore
#line 105 "SelectedVehicle.razor"
                                                         this.SelectedVehicle != null && this.SelectedVehicle.Id == item.Id ? Color.Primary : Color.Default

#line default
#line hidden
#nullable disable
                                        ));
                                        __builder6.CloseComponent();
                                        __builder6.AddMarkupContent(106, "\n                                    ");
                                        __builder6.OpenComponent<global::MudBlazor.MudText>(107);
                                        __builder6.AddAttribute(108, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(global::MudBlazor.Typo.body2));
                                        __builder6.AddAttribute(109, "Class", "pt-1");
                                        __builder6.AddAttribute(110, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                            __builder7.AddContent(111, item.Name);
                                        }
                                        )
                                        );
                                        __builder6.CloseComponent();
                                    }
                                    )
                                    );
                                    __builder5.CloseComponent();
                                }
                            }
                        }
                        )
                        );
                        __builder4.CloseComponent();
                    }
                    )
                    );
                    __builder3.CloseComponent();
                }
            }
            )
            );
            __builder2.CloseComponent();
            // After the grid, a separate full-width item with pt-2 top padding holds the action
            // buttons.
            __builder2.AddMarkupContent(112, "\n        ");
            __builder2.OpenComponent<global::MudBlazor.MudItem>(113);
            __builder2.AddAttribute(114, "xs", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(12));
            __builder2.AddAttribute(115, "Class", "pt-2");
            __builder2.AddAttribute(116, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                __builder3.OpenComponent<global::MudBlazor.MudStack>(117);
                // Justify.FlexEnd right-aligns the row, so the buttons sit at the dialog's
                // trailing edge in the order Cancel, Skip, Confirm.
                __builder3.AddAttribute(118, "Justify", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Justify?>(global::MudBlazor.Justify.FlexEnd));
                __builder3.AddAttribute(119, "Row", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                __builder3.AddAttribute(120, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                    __builder4.OpenComponent<global::MudBlazor.MudButton>(121);
                    // StartIcon takes inline SVG markup as a string, and MudBlazor renders it as
                    // the icon's content.
                    __builder4.AddAttribute(122, "StartIcon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>("<rect fill=\"none\" height=\"24\" width=\"24\"/><g><polygon points=\"17.77,3.77 16,2 6,12 16,22 17.77,20.23 9.54,12\"/></g>"));
                    // Cancel is outlined and uses the error color, which sets it apart from the
                    // primary Confirm button.
                    __builder4.AddAttribute(123, "Color", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Color>(global::MudBlazor.Color.Error));
                    __builder4.AddAttribute(124, "Variant", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Variant>(global::MudBlazor.Variant.Outlined));
                    // Like the vehicle buttons, the handler is bound with this as the receiver.
                    __builder4.AddAttribute(125, "OnClick", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::Microsoft.AspNetCore.Components.EventCallback<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, 
#nullable restore
#line 125 "SelectedVehicle.razor"
                                        (global::Microsoft.AspNetCore.Components.Web.MouseEventArgs _) => CancelBtnClick())));
                    __builder4.AddAttribute(126, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                        __builder5.OpenComponent<global::MudBlazor.MudText>(127);
                        __builder5.AddAttribute(128, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                            __builder6.AddContent(129, base.L["Cancel"]);
                        }
                        )
                        );
                        __builder5.CloseComponent();
                    }
                    )
                    );
                    __builder4.CloseComponent();
                    __builder4.AddMarkupContent(130, "\n                ");
                    __builder4.OpenComponent<global::MudBlazor.MudButton>(131);
                    // Skip uses the default color with an outlined variant.
                    __builder4.AddAttribute(132, "Color", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Color>(global::MudBlazor.Color.Default));
                    __builder4.AddAttribute(133, "Variant", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Variant>(global::MudBlazor.Variant.Outlined));
                    __builder4.AddAttribute(134, "OnClick", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::Microsoft.AspNetCore.Components.EventCallback<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, 
#nullable restore
#line 132 "SelectedVehicle.razor"
                                        (global::Microsoft.AspNetCore.Components.Web.MouseEventArgs _) => CancelBtnClick())));
                    __builder4.AddAttribute(135, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                        __builder5.OpenComponent<global::MudBlazor.MudText>(136);
                        __builder5.AddAttribute(137, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                            __builder6.AddContent(138, base.L["Skip"]);
                        }
                        )
                        );
                        __builder5.CloseComponent();
                    }
                    )
                    );
                    __builder4.CloseComponent();
                    __builder4.AddMarkupContent(139, "\n                ");
                    __builder4.OpenComponent<global::MudBlazor.MudButton>(140);
                    // Confirm's icon comes from DalleRio.Application.Client.Icon.Check.Solid.
                    __builder4.AddAttribute(141, "StartIcon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(DalleRio.Application.Client.Icon.Check.Solid));
                    __builder4.AddAttribute(142, "Color", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Color>(global::MudBlazor.Color.Primary));
                    __builder4.AddAttribute(143, "Variant", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Variant>(global::MudBlazor.Variant.Filled));
                    // Confirm is disabled whenever SelectedVehicle.IsNull() is true. Because this
                    // is checked on each render, the button changes state on the render after the
                    // selection changes. It is the only check in this file between an empty
                    // selection and ContinueBtnClick.
                    __builder4.AddAttribute(144, "Disabled", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(this.SelectedVehicle.IsNull()));
                    // ContinueBtnClick can be reached only while the button is enabled, because a
                    // disabled button raises no click.
                    __builder4.AddAttribute(145, "OnClick", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::Microsoft.AspNetCore.Components.EventCallback<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, 
#nullable restore
#line 142 "SelectedVehicle.razor"
                                         (global::Microsoft.AspNetCore.Components.Web.MouseEventArgs _) => ContinueBtnClick())));
                    __builder4.AddAttribute(146, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                        __builder5.OpenComponent<global::MudBlazor.MudText>(147);
                        __builder5.AddAttribute(148, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                            // The button labels Cancel, Skip and Confirm use short keys into L,
                            // while the dialog texts above use fully qualified keys.
                            __builder6.AddContent(149, base.L["Confirm"]);
                        }
                        )
                        );
                        __builder5.CloseComponent();
                    }
                    )
                    );
                    __builder4.CloseComponent();
                }
                )
                );
                __builder3.CloseComponent();
            }
            )
            );
            // Closes the action-row item, the last child of DialogContent.
            __builder2.CloseComponent();
        }
        )
        );
        // Closes the MudDialog frame. Every OpenComponent above is matched by exactly one
        // CloseComponent inside its own fragment, which the builder needs to keep its frame tree
        // balanced.
        __builder.CloseComponent();
    }
}
