/*
 * Renders a two-column courier debugging panel whose state all lives on CouriersDebugBase. The
 * left column shows a map centred on the store's location, forwards map clicks to HandleMapClick
 * and keeps a reference to the map in RefMap. The right column offers a courier picker with the
 * selected courier's state, plus a selector for the location update view type. That selector
 * switches between two editors: manual latitude and longitude entry with an auto-update switch, or
 * a path text field with a step interval and start and stop buttons. Each input is two-way bound
 * through a ValueChanged callback that writes the base-class field back, and both action buttons
 * invoke UpdateCoordinate.
 */
using System;
using System.Net.Http;
using DalleRio.Application.Client.Components.Buttons;
using DalleRio.Application.Client.Components.Maps;
using DalleRio.Web.Domain.Models.Views;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using MudBlazor;

namespace DalleRio.Web.Components.DebugComponents
{
    #pragma warning disable 1591
    #pragma warning disable 0414
    #pragma warning disable 0219

    public partial class CouriersDebug : CouriersDebugBase
    {
        /// <summary>
        /// Builds the whole tree on every render. The fixed integer passed to each builder call
        /// lets the renderer match frames between renders, so every call site must keep its own
        /// unchanging value, and each Open call must be paired with a Close call at the same
        /// nesting depth.
        /// </summary>
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // The outer grid holds two items of xs 6 each, which together fill MudBlazor's
            // 12-column row and split the panel into equal halves.
            __builder.OpenComponent<MudBlazor.MudGrid>(0);
            __builder.AddAttribute(1, "Spacing", (object)1);
            __builder.AddAttribute(2, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder2 => {
                __builder2.OpenComponent<MudBlazor.MudItem>(3);
                __builder2.AddAttribute(4, "xs", (object)6);
                __builder2.AddAttribute(5, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder3 => {
                    __builder3.OpenElement(6, "div");
                    // The fixed 500px height sits on the wrapping div rather than on the map, so
                    // the left column keeps its size even when no map is rendered. The map then
                    // fills it through its own height:100% style.
                    __builder3.AddAttribute(7, "style", "height:500px");
                    // The map is rendered only when Store passes IsNotNull. Until then RefMap is
                    // not assigned by this render, so code that uses RefMap has to tolerate it
                    // being unset.
                    if (Store.IsNotNull())
                    {
                        __builder3.OpenComponent<DalleRio.Application.Client.Components.Maps.Map>(8);
                        __builder3.AddAttribute(9, "Style", "height:100%");
                        // The point is built with longitude as X and latitude as Y, so swapping
                        // the two arguments would place the marker at mirrored coordinates. Both
                        // values are narrowed to float, which keeps only about seven significant
                        // digits.
                        __builder3.AddAttribute(10, "Point", (object)new System.Drawing.PointF((float)Convert.ToSingle(Store?.Location.Long), (float)Convert.ToSingle(Store?.Location.Lat)));
                        __builder3.AddAttribute(11, "Icon", (object)BunnyCDNPublicPaths.OpenLayerIcons("store", "png"));
                        // Map clicks arrive as a PointF and go to HandleMapClick. Because the
                        // callback is created with this as receiver, the component re-renders
                        // after the handler completes.
                        __builder3.AddAttribute(12, "HandleMapClick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.Drawing.PointF>(this, HandleMapClick));
                        // Blazor fills the captured reference after the render is applied, so
                        // RefMap is not usable inside this method on the first render.
                        __builder3.AddComponentReferenceCapture(13, (object __value) => {
                            RefMap = (DalleRio.Application.Client.Components.Maps.Map)__value;
                        }
                        );
                        __builder3.CloseComponent();
                    }
                    __builder3.CloseElement();
                }
                ));
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(14, "\n    ");
                __builder2.OpenComponent<MudBlazor.MudItem>(15);
                __builder2.AddAttribute(16, "xs", (object)6);
                __builder2.AddAttribute(17, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder3 => {
                    __builder3.OpenComponent<MudBlazor.MudGrid>(18);
                    __builder3.AddAttribute(19, "Class", "align-end");
                    __builder3.AddAttribute(20, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder4 => {
                        __builder4.OpenComponent<MudBlazor.MudItem>(21);
                        __builder4.AddAttribute(22, "xs", (object)6);
                        __builder4.AddAttribute(23, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder5 => {
                            __builder5.OpenComponent<MudBlazor.MudSelect<CourierViewModel>>(24);
                            // The label and every other visible text come from the localizer L,
                            // keyed by fully qualified resource names.
                            __builder5.AddAttribute(25, "Label", (string)L["DalleRio.Web.Components.DebugComponents.CouriersDebug.SelectedCourier"]);
                            __builder5.AddAttribute(26, "Variant", MudBlazor.Variant.Text);
                            __builder5.AddAttribute(27, "Margin", MudBlazor.Margin.Dense);
                            __builder5.AddAttribute(28, "Dense", (bool)true);
                            __builder5.AddAttribute(29, "Value", (object)SelectedCourier);
                            // Selecting an option assigns the chosen view model to
                            // SelectedCourier. The receiver this then re-renders, which refreshes
                            // the state field beside the picker and the CanClick flags of both
                            // action buttons.
                            __builder5.AddAttribute(30, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<DalleRio.Web.Domain.Models.Views.CourierViewModel>(this, Microsoft.AspNetCore.Components.EventCallback.Factory.CreateInferred(this, __value => SelectedCourier = __value, SelectedCourier)));
                            __builder5.AddAttribute(31, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder6 => {
                                // Each courier becomes one option whose value is the view model
                                // instance itself and whose text is its CourierName. The selected
                                // value is therefore matched against these instances when the list
                                // is rebuilt.
                                foreach (var courier in Couriers.NullAsEnumerable())
                                {
                                    __Blazor.DalleRio.Web.Components.DebugComponents.CouriersDebug.TypeInference.CreateMudSelectItem_0<DalleRio.Web.Domain.Models.Views.CourierViewModel>(__builder6, 32, 33, courier, 34, (Microsoft.AspNetCore.Components.RenderFragment)(__builder7 => {
                                        __builder7.AddContent(35, courier.CourierName);
                                    }
                                    ));
                                }
                            }
                            ));
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(36, "\n            ");
                        __builder4.OpenComponent<MudBlazor.MudItem>(37);
                        __builder4.AddAttribute(38, "xs", (object)6);
                        __builder4.AddAttribute(39, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder5 => {
                            __builder5.OpenComponent<MudBlazor.MudField>(40);
                            __builder5.AddAttribute(41, "Label", (string)L["DalleRio.Web.Components.DebugComponents.CouriersDebug.SelectedCourierState"]);
                            __builder5.AddAttribute(42, "Variant", MudBlazor.Variant.Text);
                            __builder5.AddAttribute(43, "Margin", MudBlazor.Margin.Dense);
                            __builder5.AddAttribute(44, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder6 => {
                                // Shows the selected courier's State. The null-conditional access
                                // yields null when no courier is chosen, so the field renders
                                // empty instead of throwing.
                                __builder6.AddContent(45, (object)SelectedCourier?.State);
                            }
                            ));
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(46, "\n        ");
                    // This selector decides which of the two editors below is shown. Changing it
                    // assigns SelectedLocationUpdateViewType and re-renders, which swaps the
                    // editors immediately.
                    __builder3.OpenComponent<MudBlazor.MudSelect<CouriersDebugBase.LocationUpdateViewTypes>>(47);
                    __builder3.AddAttribute(48, "Label", (string)L["DalleRio.Web.Components.DebugComponents.CouriersDebug.LocationUpdateViewType"]);
                    __builder3.AddAttribute(49, "Variant", MudBlazor.Variant.Text);
                    __builder3.AddAttribute(50, "Margin", MudBlazor.Margin.Dense);
                    __builder3.AddAttribute(51, "Dense", (bool)true);
                    __builder3.AddAttribute(52, "Value", (object)SelectedLocationUpdateViewType);
                    __builder3.AddAttribute(53, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<CouriersDebugBase.LocationUpdateViewTypes>(this, Microsoft.AspNetCore.Components.EventCallback.Factory.CreateInferred(this, __value => SelectedLocationUpdateViewType = __value, SelectedLocationUpdateViewType)));
                    __builder3.AddAttribute(54, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder4 => {
                        // Options come from Enum.GetValues, so adding a member to
                        // LocationUpdateViewTypes adds an option automatically. Its display text
                        // is looked up by the member's fully qualified name, so each new member
                        // also needs a matching localization entry.
                        foreach (var item in Enum.GetValues<CouriersDebugBase.LocationUpdateViewTypes>())
                        {
                            __Blazor.DalleRio.Web.Components.DebugComponents.CouriersDebug.TypeInference.CreateMudSelectItem_1<CouriersDebugBase.LocationUpdateViewTypes>(__builder4, 55, 56, item, 57, (Microsoft.AspNetCore.Components.RenderFragment)(__builder5 => {
                                __builder5.AddContent(58, L[item.GetFullyQualifiedName()]);
                            }
                            ));
                        }
                    }
                    ));
                    __builder3.CloseComponent();
                    // Comparing with 0 selects the enum member whose underlying value is zero,
                    // which is also the enum's default value. Renumbering the enum would therefore
                    // change which mode shows the manual coordinate editor.
                    if (SelectedLocationUpdateViewType == 0)
                    {
                        // The switch is two-way bound to AutoUpdateCoordinates and appears only in
                        // the manual mode. Its value is kept on the base class while the other
                        // mode is shown.
                        __Blazor.DalleRio.Web.Components.DebugComponents.CouriersDebug.TypeInference.CreateMudSwitch_2<bool>(__builder3, 59, 60, (string)L["DalleRio.Web.Components.DebugComponents.CouriersDebug.AutoUpdateCoordinates"], 61, AutoUpdateCoordinates, 62, Microsoft.AspNetCore.Components.EventCallback.Factory.Create<bool>(this, Microsoft.AspNetCore.Components.EventCallback.Factory.CreateInferred(this, __value => AutoUpdateCoordinates = __value, AutoUpdateCoordinates)));
                        __builder3.AddMarkupContent(63, "\n            ");
                        __builder3.OpenComponent<MudBlazor.MudGrid>(64);
                        __builder3.AddAttribute(65, "Class", "align-end");
                        __builder3.AddAttribute(66, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder4 => {
                            __builder4.OpenComponent<MudBlazor.MudItem>(67);
                            __builder4.AddAttribute(68, "xs", (object)4);
                            __builder4.AddAttribute(69, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder5 => {
                                // Latitude is edited as a decimal and shown with the N6 format,
                                // six decimal places. That gives roughly 0.1 m resolution at the
                                // equator, far finer than the float the map point uses.
                                __Blazor.DalleRio.Web.Components.DebugComponents.CouriersDebug.TypeInference.CreateMudNumericField_3<decimal>(__builder5, 70, 71, (string)L["DalleRio.Web.Components.DebugComponents.CouriersDebug.Latitude"], 72, "N6", 73, Latitude, 74, Microsoft.AspNetCore.Components.EventCallback.Factory.Create<decimal>(this, Microsoft.AspNetCore.Components.EventCallback.Factory.CreateInferred(this, __value => Latitude = __value, Latitude)));
                            }
                            ));
                            __builder4.CloseComponent();
                            __builder4.AddMarkupContent(75, "\n                ");
                            __builder4.OpenComponent<MudBlazor.MudItem>(76);
                            __builder4.AddAttribute(77, "xs", (object)4);
                            __builder4.AddAttribute(78, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder5 => {
                                // Longitude uses the same decimal binding and N6 format as
                                // latitude. The three xs 4 items place latitude, longitude and the
                                // button on one row.
                                __Blazor.DalleRio.Web.Components.DebugComponents.CouriersDebug.TypeInference.CreateMudNumericField_4<decimal>(__builder5, 79, 80, (string)L["DalleRio.Web.Components.DebugComponents.CouriersDebug.Longitude"], 81, "N6", 82, Longitude, 83, Microsoft.AspNetCore.Components.EventCallback.Factory.Create<decimal>(this, Microsoft.AspNetCore.Components.EventCallback.Factory.CreateInferred(this, __value => Longitude = __value, Longitude)));
                            }
                            ));
                            __builder4.CloseComponent();
                            __builder4.AddMarkupContent(84, "\n                ");
                            __builder4.OpenComponent<MudBlazor.MudItem>(85);
                            __builder4.AddAttribute(86, "xs", (object)4);
                            __builder4.AddAttribute(87, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder5 => {
                                // OneClickButton receives IsLoading from the base class and is
                                // enabled through CanClick, so it stays disabled until a courier
                                // has been selected.
                                __builder5.OpenComponent<DalleRio.Application.Client.Components.Buttons.OneClickButton>(88);
                                __builder5.AddAttribute(89, "Variant", MudBlazor.Variant.Filled);
                                __builder5.AddAttribute(90, "Color", MudBlazor.Color.Primary);
                                __builder5.AddAttribute(91, "OnClick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, UpdateCoordinate));
                                __builder5.AddAttribute(92, "IsLoading", (bool)IsLoading);
                                // CanClick is recomputed on each render from SelectedCourier, so
                                // clearing or setting the courier enables or disables the button
                                // on the next render.
                                __builder5.AddAttribute(93, "CanClick", (object)SelectedCourier.IsNotNull());
                                __builder5.AddAttribute(94, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder6 => {
                                    __builder6.AddContent(95, L["DalleRio.Web.Components.DebugComponents.CouriersDebug.UpdateLocation"]);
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
                    else
                    {
                        // In the path mode, the coordinates are entered as a single string bound
                        // to PathCoordinates. How that text is parsed into steps is left to the
                        // code that reads the field.
                        __Blazor.DalleRio.Web.Components.DebugComponents.CouriersDebug.TypeInference.CreateMudTextField_5<string>(__builder3, 96, 97, (string)L["DalleRio.Web.Components.DebugComponents.CouriersDebug.PathCoordinates"], 98, MudBlazor.Variant.Outlined, 99, 10, 100, PathCoordinates, 101, Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, Microsoft.AspNetCore.Components.EventCallback.Factory.CreateInferred(this, __value => PathCoordinates = __value, PathCoordinates)));
                        __builder3.AddMarkupContent(102, "\n            ");
                        __builder3.OpenComponent<MudBlazor.MudGrid>(103);
                        __builder3.AddAttribute(104, "Class", "align-end");
                        __builder3.AddAttribute(105, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder4 => {
                            __builder4.OpenComponent<MudBlazor.MudItem>(106);
                            __builder4.AddAttribute(107, "xs", (object)6);
                            __builder4.AddAttribute(108, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder5 => {
                                // The step interval is bound as an int, in seconds, and shown with
                                // the N0 format, so no decimals are displayed.
                                __Blazor.DalleRio.Web.Components.DebugComponents.CouriersDebug.TypeInference.CreateMudNumericField_6<int>(__builder5, 109, 110, (string)L["DalleRio.Web.Components.DebugComponents.CouriersDebug.PathStepInterval"], 111, "N0", 112, PathStepIntervalInSeconds, 113, Microsoft.AspNetCore.Components.EventCallback.Factory.Create<int>(this, Microsoft.AspNetCore.Components.EventCallback.Factory.CreateInferred(this, __value => PathStepIntervalInSeconds = __value, PathStepIntervalInSeconds)));
                            }
                            ));
                            __builder4.CloseComponent();
                            __builder4.AddMarkupContent(114, "\n                ");
                            __builder4.OpenComponent<MudBlazor.MudItem>(115);
                            __builder4.AddAttribute(116, "xs", (object)4);
                            __builder4.AddAttribute(117, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder5 => {
                                __builder5.OpenComponent<DalleRio.Application.Client.Components.Buttons.OneClickButton>(118);
                                __builder5.AddAttribute(119, "Variant", MudBlazor.Variant.Filled);
                                __builder5.AddAttribute(120, "Color", MudBlazor.Color.Primary);
                                // The start button is wired to the same UpdateCoordinate handler
                                // as the manual update button. Any difference between the two
                                // modes therefore has to come from state the handler reads, such
                                // as SelectedLocationUpdateViewType.
                                __builder5.AddAttribute(121, "OnClick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, UpdateCoordinate));
                                __builder5.AddAttribute(122, "IsLoading", (bool)IsLoading);
                                __builder5.AddAttribute(123, "CanClick", (object)SelectedCourier.IsNotNull());
                                __builder5.AddAttribute(124, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder6 => {
                                    __builder6.AddContent(125, L["DalleRio.Web.Components.DebugComponents.CouriersDebug.StartPath"]);
                                }
                                ));
                                __builder5.CloseComponent();
                            }
                            ));
                            __builder4.CloseComponent();
                            __builder4.AddMarkupContent(126, "\n                ");
                            __builder4.OpenComponent<MudBlazor.MudItem>(127);
                            // The row is split xs 6, 4 and 2, which fills the 12 columns with the
                            // interval field, the start button and the stop button.
                            __builder4.AddAttribute(128, "xs", (object)2);
                            __builder4.AddAttribute(129, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder5 => {
                                // Stop is a plain MudButton with no IsLoading or CanClick, so it
                                // stays clickable while an update is running and when no courier
                                // is selected. Its click goes to CancelUpdate with the mouse event
                                // arguments.
                                __builder5.OpenComponent<MudBlazor.MudButton>(130);
                                __builder5.AddAttribute(131, "Variant", MudBlazor.Variant.Outlined);
                                __builder5.AddAttribute(132, "Color", MudBlazor.Color.Error);
                                __builder5.AddAttribute(133, "OnClick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, CancelUpdate));
                                __builder5.AddAttribute(134, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)(__builder6 => {
                                    __builder6.AddContent(135, L["DalleRio.Web.Components.DebugComponents.CouriersDebug.Stop"]);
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
                }
                ));
                __builder2.CloseComponent();
            }
            ));
            __builder.CloseComponent();
        }
    }
}
#pragma warning restore 1591
