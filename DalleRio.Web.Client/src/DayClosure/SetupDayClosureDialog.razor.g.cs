#pragma warning disable 1591

namespace DalleRio.Web.Client.Pages.DayClosure
{
    #line hidden
    using System;
    using Microsoft.AspNetCore.Components;
#nullable restore
#line 1 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
using DalleRio.Application.Client;

#line default
#line hidden
#nullable disable
#nullable restore
#line 2 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
using DalleRio.Application.Client.Components.Buttons;

#line default
#line hidden
#nullable disable
#nullable restore
#line 3 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"

#line default
#line hidden
#nullable disable
#nullable restore
#line 11 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
using MudBlazor;

#line default
#line hidden
#nullable disable
#nullable restore
#line 12 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
using DalleRio.Application.Client.Components.Mud.Inputs;

#line default
#line hidden
#nullable disable
    public class SetupDayClosureDialog : SetupDayClosureDialogBase
    {
        #pragma warning disable 1998
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<global::MudBlazor.MudDialog>(0);
            __builder.AddAttribute(1, "Class", "dallerio-dialog");
            __builder.AddAttribute(2, "TitleContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                __builder2.AddContent(3, 
#nullable restore
#line 4 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
          L["DalleRio.Web.Client.DayClosure.SetupDayClosureDialog.Title"]

#line default
#line hidden
#nullable disable
                );
            }
            ));
            __builder.AddAttribute(4, "DialogContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                __builder2.OpenComponent<global::MudBlazor.MudGrid>(5);
                __builder2.AddAttribute(6, "Justify", global::MudBlazor.Justify.FlexStart);
                __builder2.AddAttribute(7, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<global::MudBlazor.MudItem>(8);
                    __builder3.AddAttribute(9, "xs", 
#nullable restore
#line 9 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
           12

#line default
#line hidden
#nullable disable
                    );
                    __builder3.AddAttribute(10, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<global::MudBlazor.MudText>(11);
                        __builder4.AddAttribute(12, "Typo", global::MudBlazor.Typo.body2);
                        __builder4.AddAttribute(13, "Align", global::MudBlazor.Align.Start);
                        __builder4.AddAttribute(14, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.AddContent(15, 
#nullable restore
#line 11 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                 L["DalleRio.Web.Client.DayClosure.SetupDayClosureDialog.Message"]

#line default
#line hidden
#nullable disable
                            );
                        }
                        ));
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(16, "\n            ");
                    __builder3.OpenComponent<global::MudBlazor.MudItem>(17);
                    __builder3.AddAttribute(18, "xs", 
#nullable restore
#line 13 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
           12

#line default
#line hidden
#nullable disable
                    );
                    __builder3.AddAttribute(19, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<global::MudBlazor.MudGrid>(20);
                        __builder4.AddAttribute(21, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<global::MudBlazor.MudItem>(22);
                            __builder5.AddAttribute(23, "xs", 
#nullable restore
#line 15 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                   12

#line default
#line hidden
#nullable disable
                            );
                            __builder5.AddAttribute(24, "sm", 
#nullable restore
#line 15 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                                               12

#line default
#line hidden
#nullable disable
                            );
                            __builder5.AddAttribute(25, "md", 
#nullable restore
#line 15 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                                                                         12

#line default
#line hidden
#nullable disable
                            );
                            __builder5.AddAttribute(26, "Class", "pt-0 pb-0");
                            __builder5.AddAttribute(27, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::MudBlazor.MudText>(28);
                                __builder6.AddAttribute(29, "Typo", global::MudBlazor.Typo.h6);
                                __builder6.AddAttribute(30, "Style", "font-size: 15px;font-weight: bold;");
                                __builder6.AddAttribute(31, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.AddContent(32, 
#nullable restore
#line 16 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                                                                                                 L["DalleRio.Web.Client.DayClosure.SetupDayClosureDialog.StartDate"]

#line default
#line hidden
#nullable disable
                                    );
                                }
                                ));
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(33, "\n                    ");
                            __builder5.OpenComponent<global::MudBlazor.MudItem>(34);
                            __builder5.AddAttribute(35, "xs", 
#nullable restore
#line 17 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                   12

#line default
#line hidden
#nullable disable
                            );
                            __builder5.AddAttribute(36, "sm", 
#nullable restore
#line 17 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                                               12

#line default
#line hidden
#nullable disable
                            );
                            __builder5.AddAttribute(37, "md", 
#nullable restore
#line 17 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                                                                         12

#line default
#line hidden
#nullable disable
                            );
                            __builder5.AddAttribute(38, "Class", "pt-0 pb-0");
                            __builder5.AddAttribute(39, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::MudBlazor.MudDatePicker>(40);
                                __builder6.AddAttribute(41, "AutoClose", 
#nullable restore
#line 18 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                                                  true

#line default
#line hidden
#nullable disable
                                );
                                __builder6.AddAttribute(42, "Margin", global::MudBlazor.Margin.Dense);
                                __builder6.AddAttribute(43, "Culture", 
#nullable restore
#line 18 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                                                                                         StoreCultureInfo

#line default
#line hidden
#nullable disable
                                );
                                __builder6.AddAttribute(44, "Variant", global::MudBlazor.Variant.Text);
                                __builder6.AddAttribute(45, "Class", "pt-0 pb-0");
                                __builder6.AddAttribute(46, "Date", 
#nullable restore
#line 19 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                                           StartDate

#line default
#line hidden
#nullable disable
                                );
                                __builder6.AddAttribute(47, "DateChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<DateTime?>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, 
#nullable restore
#line 19 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                                                             __value => StartDate = __value

#line default
#line hidden
#nullable disable
                                , StartDate)));
                                __builder6.AddAttribute(48, "PickerActions", (Microsoft.AspNetCore.Components.RenderFragment<MudBlazor.MudPicker<System.Nullable<System.DateTime>>>)((context) => (__builder7) => {
                                    __builder7.OpenComponent<global::MudBlazor.MudButton>(49);
                                    __builder7.AddAttribute(50, "Class", "mr-auto align-self-start");
                                    __builder7.AddAttribute(51, "OnClick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, 
#nullable restore
#line 21 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                                                                                              _ => mudDatePicker.Clear()

#line default
#line hidden
#nullable disable
                                    ));
                                    __builder7.AddAttribute(52, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                        __builder8.AddContent(53, 
#nullable restore
#line 22 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                                                      L["DalleRio.Web.Client.Pages.DayClosure.SetupDayClosureDialog.ClearButton"]

#line default
#line hidden
#nullable disable
                                        );
                                    }
                                    ));
                                    __builder7.CloseComponent();
                                    __builder7.AddMarkupContent(54, "\n                                ");
                                    __builder7.OpenComponent<global::MudBlazor.MudButton>(55);
                                    __builder7.AddAttribute(56, "OnClick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, 
#nullable restore
#line 24 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                                                                                              _ => mudDatePicker.Close(false)

#line default
#line hidden
#nullable disable
                                    ));
                                    __builder7.AddAttribute(57, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                        __builder8.AddContent(58, 
#nullable restore
#line 25 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                                                      L["DalleRio.Web.Client.Pages.DayClosure.SetupDayClosureDialog.CloseButton"]

#line default
#line hidden
#nullable disable
                                        );
                                    }
                                    ));
                                    __builder7.CloseComponent();
                                    __builder7.AddMarkupContent(59, "\n                                ");
                                    __builder7.OpenComponent<global::MudBlazor.MudButton>(60);
                                    __builder7.AddAttribute(61, "Color", global::MudBlazor.Color.Primary);
                                    __builder7.AddAttribute(62, "OnClick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, 
#nullable restore
#line 26 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                                                                                                 _ => mudDatePicker.Close(true)

#line default
#line hidden
#nullable disable
                                    ));
                                    __builder7.AddAttribute(63, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                        __builder8.AddContent(64, "Ok");
                                    }
                                    ));
                                    __builder7.CloseComponent();
#nullable restore
#line 27 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                      
                    }

#line default
#line hidden
#nullable disable
                                ));
                                __builder6.AddComponentReferenceCapture(65, (__value) => {
#nullable restore
#line 20 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                                         mudDatePicker = (MudBlazor.MudDatePicker)__value;

#line default
#line hidden
#nullable disable
                                }
                                );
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
                    __builder3.AddMarkupContent(66, "\n            ");
                    __builder3.OpenComponent<global::MudBlazor.MudItem>(67);
                    __builder3.AddAttribute(68, "xs", 
#nullable restore
#line 32 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
           12

#line default
#line hidden
#nullable disable
                    );
                    __builder3.AddAttribute(69, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<global::MudBlazor.MudGrid>(70);
                        __builder4.AddAttribute(71, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<global::MudBlazor.MudItem>(72);
                            __builder5.AddAttribute(73, "xs", 
#nullable restore
#line 34 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                   12

#line default
#line hidden
#nullable disable
                            );
                            __builder5.AddAttribute(74, "sm", 
#nullable restore
#line 34 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                                               12

#line default
#line hidden
#nullable disable
                            );
                            __builder5.AddAttribute(75, "md", 
#nullable restore
#line 34 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                                                                         12

#line default
#line hidden
#nullable disable
                            );
                            __builder5.AddAttribute(76, "Class", "pb-0");
                            __builder5.AddAttribute(77, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::MudBlazor.MudText>(78);
                                __builder6.AddAttribute(79, "Typo", global::MudBlazor.Typo.h6);
                                __builder6.AddAttribute(80, "Style", "font-size: 15px;font-weight: bold;");
                                __builder6.AddAttribute(81, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.AddContent(82, 
#nullable restore
#line 35 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                                                                                             L["DalleRio.Web.Client.DayClosure.SetupDayClosureDialog.StartingAmount"]

#line default
#line hidden
#nullable disable
                                    );
                                }
                                ));
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(83, "\n                    ");
                            __builder5.OpenComponent<global::MudBlazor.MudItem>(84);
                            __builder5.AddAttribute(85, "xs", 
#nullable restore
#line 36 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                   12

#line default
#line hidden
#nullable disable
                            );
                            __builder5.AddAttribute(86, "sm", 
#nullable restore
#line 36 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                                               12

#line default
#line hidden
#nullable disable
                            );
                            __builder5.AddAttribute(87, "md", 
#nullable restore
#line 36 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                                                                         12

#line default
#line hidden
#nullable disable
                            );
                            __builder5.AddAttribute(88, "Class", "pt-0 pb-0");
                            __builder5.AddAttribute(89, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<DalleRio.Application.Client.Components.Mud.Inputs.MudAmountInput>(90);
                                __builder6.AddAttribute(91, "Class", "pt-0 pb-0 mt-0");
                                __builder6.AddAttribute(92, "Value", 
#nullable restore
#line 37 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                          this.SetupDayClosureModel.DailyCashStartAmount

#line default
#line hidden
#nullable disable
                                );
                                __builder6.AddAttribute(93, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<decimal>(this, 
#nullable restore
#line 37 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                                                                                                                 AmountValueChanged

#line default
#line hidden
#nullable disable
                                ));
                                __builder6.AddAttribute(94, "Variant", global::MudBlazor.Variant.Text);
                                __builder6.AddAttribute(95, "Culture", 
#nullable restore
#line 37 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                                                                                                                             StoreCultureInfo

#line default
#line hidden
#nullable disable
                                );
                                __builder6.AddComponentReferenceCapture(96, (__value) => {
#nullable restore
#line 37 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                                                                                                                                                     MudAmountInputRef = (DalleRio.Application.Client.Components.Mud.Inputs.MudAmountInput)__value;

#line default
#line hidden
#nullable disable
                                }
                                );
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
                    __builder3.AddMarkupContent(97, "\n            ");
                    __builder3.OpenComponent<global::MudBlazor.MudItem>(98);
                    __builder3.AddAttribute(99, "xs", 
#nullable restore
#line 40 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
           12

#line default
#line hidden
#nullable disable
                    );
                    __builder3.AddAttribute(100, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<global::MudBlazor.MudText>(101);
                        __builder4.AddAttribute(102, "Typo", global::MudBlazor.Typo.body2);
                        __builder4.AddAttribute(103, "Align", global::MudBlazor.Align.Start);
                        __builder4.AddAttribute(104, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.AddContent(105, 
#nullable restore
#line 42 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                 L["DalleRio.Web.Client.DayClosure.SetupDayClosureDialog.StepText"]

#line default
#line hidden
#nullable disable
                            );
                        }
                        ));
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(106, "\n            ");
                    __builder3.OpenComponent<global::MudBlazor.MudItem>(107);
                    __builder3.AddAttribute(108, "xs", 
#nullable restore
#line 44 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
           12

#line default
#line hidden
#nullable disable
                    );
                    __builder3.AddAttribute(109, "Class", "pt-0");
                    __builder3.AddAttribute(110, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<global::MudBlazor.MudGrid>(111);
                        __builder4.AddAttribute(112, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<global::MudBlazor.MudItem>(113);
                            __builder5.AddAttribute(114, "xs", 
#nullable restore
#line 46 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                   12

#line default
#line hidden
#nullable disable
                            );
                            __builder5.AddAttribute(115, "sm", 
#nullable restore
#line 46 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                                               6

#line default
#line hidden
#nullable disable
                            );
                            __builder5.AddAttribute(116, "md", 
#nullable restore
#line 46 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                                                                        6

#line default
#line hidden
#nullable disable
                            );
                            __builder5.AddAttribute(117, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::MudBlazor.MudText>(118);
                                __builder6.AddAttribute(119, "Typo", global::MudBlazor.Typo.h6);
                                __builder6.AddAttribute(120, "Style", "font-size: 15px;font-weight: bold;");
                                __builder6.AddAttribute(121, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.AddContent(122, 
#nullable restore
#line 47 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                                                                                                 L["DalleRio.Web.Client.DayClosure.SetupDayClosureDialog.CompletingAllOrders"]

#line default
#line hidden
#nullable disable
                                    );
                                }
                                ));
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(123, "\n                    ");
                            __builder5.OpenComponent<global::MudBlazor.MudItem>(124);
                            __builder5.AddAttribute(125, "xs", 
#nullable restore
#line 48 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                   12

#line default
#line hidden
#nullable disable
                            );
                            __builder5.AddAttribute(126, "sm", 
#nullable restore
#line 48 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                                               6

#line default
#line hidden
#nullable disable
                            );
                            __builder5.AddAttribute(127, "md", 
#nullable restore
#line 48 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                                                                        6

#line default
#line hidden
#nullable disable
                            );
                            __builder5.AddAttribute(128, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::MudBlazor.MudTooltip>(129);
                                __builder6.AddAttribute(130, "Text", 
#nullable restore
#line 49 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                                 L["DalleRio.Web.Client.DayClosure.SetupDayClosureDialog.CompletingAllOrdersTooltip"]

#line default
#line hidden
#nullable disable
                                );
                                __builder6.AddAttribute(131, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.OpenComponent<global::MudBlazor.MudIcon>(132);
                                    __builder7.AddAttribute(133, "Icon", 
#nullable restore
#line 50 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                                 Icon.CircleInfo.Solid

#line default
#line hidden
#nullable disable
                                    );
                                    __builder7.AddAttribute(134, "Color", global::MudBlazor.Color.Default);
                                    __builder7.AddAttribute(135, "Size", global::MudBlazor.Size.Small);
                                    __builder7.CloseComponent();
                                }
                                ));
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(136, "\n                    ");
                            __builder5.OpenComponent<global::MudBlazor.MudItem>(137);
                            __builder5.AddAttribute(138, "Class", "pt-0");
                            __builder5.AddAttribute(139, "xs", 
#nullable restore
#line 52 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                                  12

#line default
#line hidden
#nullable disable
                            );
                            __builder5.AddAttribute(140, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::MudBlazor.MudRadioGroup<DalleRio.Web.Domain.Enums.DayClosureOptionTypes>>(141);
                                __builder6.AddAttribute(142, "Value", 
#nullable restore
#line 53 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                                            this.SetupDayClosureModel.OrderCompletion

#line default
#line hidden
#nullable disable
                                );
                                __builder6.AddAttribute(143, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<DalleRio.Web.Domain.Enums.DayClosureOptionTypes>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, 
#nullable restore
#line 53 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                                                                                                                                                              __value => this.SetupDayClosureModel.OrderCompletion = __value

#line default
#line hidden
#nullable disable
                                , this.SetupDayClosureModel.OrderCompletion)));
                                __builder6.AddAttribute(144, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.OpenComponent<global::MudBlazor.MudRadio<DalleRio.Web.Domain.Enums.DayClosureOptionTypes>>(145);
                                    __builder7.AddAttribute(146, "Size", global::MudBlazor.Size.Small);
                                    __builder7.AddAttribute(147, "Value", DalleRio.Web.Domain.Enums.DayClosureOptionTypes.Warn);
                                    __builder7.AddAttribute(148, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                        __builder8.AddContent(149, 
#nullable restore
#line 55 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                                     L["DalleRio.Web.Client.DayClosure.SetupDayClosureDialog.OptionType.Warn"]

#line default
#line hidden
#nullable disable
                                        );
                                    }
                                    ));
                                    __builder7.CloseComponent();
                                    __builder7.AddMarkupContent(150, "\n                            ");
                                    __builder7.OpenComponent<global::MudBlazor.MudRadio<DalleRio.Web.Domain.Enums.DayClosureOptionTypes>>(151);
                                    __builder7.AddAttribute(152, "Size", global::MudBlazor.Size.Small);
                                    __builder7.AddAttribute(153, "Value", DalleRio.Web.Domain.Enums.DayClosureOptionTypes.Strict);
                                    __builder7.AddAttribute(154, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                        __builder8.AddContent(155, 
#nullable restore
#line 56 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                                     L["DalleRio.Web.Client.DayClosure.SetupDayClosureDialog.OptionType.Strict"]

#line default
#line hidden
#nullable disable
                                        );
                                    }
                                    ));
                                    __builder7.CloseComponent();
                                    __builder7.AddMarkupContent(156, "\n                            ");
                                    __builder7.OpenComponent<global::MudBlazor.MudRadio<DalleRio.Web.Domain.Enums.DayClosureOptionTypes>>(157);
                                    __builder7.AddAttribute(158, "Size", global::MudBlazor.Size.Small);
                                    __builder7.AddAttribute(159, "Value", DalleRio.Web.Domain.Enums.DayClosureOptionTypes.None);
                                    __builder7.AddAttribute(160, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                        __builder8.AddContent(161, 
#nullable restore
#line 57 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                                     L["DalleRio.Web.Client.DayClosure.SetupDayClosureDialog.OptionType.None"]

#line default
#line hidden
#nullable disable
                                        );
                                    }
                                    ));
                                    __builder7.CloseComponent();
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
                    __builder3.AddMarkupContent(162, "\n            ");
                    __builder3.OpenComponent<global::MudBlazor.MudItem>(163);
                    __builder3.AddAttribute(164, "xs", 
#nullable restore
#line 61 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
           12

#line default
#line hidden
#nullable disable
                    );
                    __builder3.AddAttribute(165, "Class", "pt-0");
                    __builder3.AddAttribute(166, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<global::MudBlazor.MudGrid>(167);
                        __builder4.AddAttribute(168, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<global::MudBlazor.MudItem>(169);
                            __builder5.AddAttribute(170, "xs", 
#nullable restore
#line 63 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                   12

#line default
#line hidden
#nullable disable
                            );
                            __builder5.AddAttribute(171, "sm", 
#nullable restore
#line 63 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                                               6

#line default
#line hidden
#nullable disable
                            );
                            __builder5.AddAttribute(172, "md", 
#nullable restore
#line 63 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                                                                        6

#line default
#line hidden
#nullable disable
                            );
                            __builder5.AddAttribute(173, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::MudBlazor.MudText>(174);
                                __builder6.AddAttribute(175, "Typo", global::MudBlazor.Typo.h6);
                                __builder6.AddAttribute(176, "Style", "font-size: 15px;font-weight: bold;");
                                __builder6.AddAttribute(177, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.AddContent(178, 
#nullable restore
#line 64 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                                                                                                 L["DalleRio.Web.Client.DayClosure.SetupDayClosureDialog.ClockingOutEmployees"]

#line default
#line hidden
#nullable disable
                                    );
                                }
                                ));
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(179, "\n                    ");
                            __builder5.OpenComponent<global::MudBlazor.MudItem>(180);
                            __builder5.AddAttribute(181, "xs", 
#nullable restore
#line 65 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                   12

#line default
#line hidden
#nullable disable
                            );
                            __builder5.AddAttribute(182, "sm", 
#nullable restore
#line 65 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                                               6

#line default
#line hidden
#nullable disable
                            );
                            __builder5.AddAttribute(183, "md", 
#nullable restore
#line 65 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                                                                        6

#line default
#line hidden
#nullable disable
                            );
                            __builder5.AddAttribute(184, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::MudBlazor.MudTooltip>(185);
                                __builder6.AddAttribute(186, "Text", 
#nullable restore
#line 66 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                                 L["DalleRio.Web.Client.DayClosure.SetupDayClosureDialog.ClockingOutEmployeesTooltip"]

#line default
#line hidden
#nullable disable
                                );
                                __builder6.AddAttribute(187, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.OpenComponent<global::MudBlazor.MudIcon>(188);
                                    __builder7.AddAttribute(189, "Icon", 
#nullable restore
#line 67 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                                 Icon.CircleInfo.Solid

#line default
#line hidden
#nullable disable
                                    );
                                    __builder7.AddAttribute(190, "Color", global::MudBlazor.Color.Default);
                                    __builder7.AddAttribute(191, "Size", global::MudBlazor.Size.Small);
                                    __builder7.CloseComponent();
                                }
                                ));
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(192, "\n                    ");
                            __builder5.OpenComponent<global::MudBlazor.MudItem>(193);
                            __builder5.AddAttribute(194, "Class", "pt-0 pb-0");
                            __builder5.AddAttribute(195, "xs", 
#nullable restore
#line 69 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                                         12

#line default
#line hidden
#nullable disable
                            );
                            __builder5.AddAttribute(196, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::MudBlazor.MudRadioGroup<DalleRio.Web.Domain.Enums.DayClosureOptionTypes>>(197);
                                __builder6.AddAttribute(198, "Value", 
#nullable restore
#line 70 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                                            this.SetupDayClosureModel.ClockingOutEmployees

#line default
#line hidden
#nullable disable
                                );
                                __builder6.AddAttribute(199, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<DalleRio.Web.Domain.Enums.DayClosureOptionTypes>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, 
#nullable restore
#line 70 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                                                                                                                                                                   __value => this.SetupDayClosureModel.ClockingOutEmployees = __value

#line default
#line hidden
#nullable disable
                                , this.SetupDayClosureModel.ClockingOutEmployees)));
                                __builder6.AddAttribute(200, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.OpenComponent<global::MudBlazor.MudRadio<DalleRio.Web.Domain.Enums.DayClosureOptionTypes>>(201);
                                    __builder7.AddAttribute(202, "Size", global::MudBlazor.Size.Small);
                                    __builder7.AddAttribute(203, "Value", DalleRio.Web.Domain.Enums.DayClosureOptionTypes.Warn);
                                    __builder7.AddAttribute(204, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                        __builder8.AddContent(205, 
#nullable restore
#line 72 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                                     L["DalleRio.Web.Client.DayClosure.SetupDayClosureDialog.OptionType.Warn"]

#line default
#line hidden
#nullable disable
                                        );
                                    }
                                    ));
                                    __builder7.CloseComponent();
                                    __builder7.AddMarkupContent(206, "\n                            ");
                                    __builder7.OpenComponent<global::MudBlazor.MudRadio<DalleRio.Web.Domain.Enums.DayClosureOptionTypes>>(207);
                                    __builder7.AddAttribute(208, "Size", global::MudBlazor.Size.Small);
                                    __builder7.AddAttribute(209, "Value", DalleRio.Web.Domain.Enums.DayClosureOptionTypes.Strict);
                                    __builder7.AddAttribute(210, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                        __builder8.AddContent(211, 
#nullable restore
#line 73 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                                     L["DalleRio.Web.Client.DayClosure.SetupDayClosureDialog.OptionType.Strict"]

#line default
#line hidden
#nullable disable
                                        );
                                    }
                                    ));
                                    __builder7.CloseComponent();
                                    __builder7.AddMarkupContent(212, "\n                            ");
                                    __builder7.OpenComponent<global::MudBlazor.MudRadio<DalleRio.Web.Domain.Enums.DayClosureOptionTypes>>(213);
                                    __builder7.AddAttribute(214, "Size", global::MudBlazor.Size.Small);
                                    __builder7.AddAttribute(215, "Value", DalleRio.Web.Domain.Enums.DayClosureOptionTypes.None);
                                    __builder7.AddAttribute(216, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                        __builder8.AddContent(217, 
#nullable restore
#line 74 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                                     L["DalleRio.Web.Client.DayClosure.SetupDayClosureDialog.OptionType.None"]

#line default
#line hidden
#nullable disable
                                        );
                                    }
                                    ));
                                    __builder7.CloseComponent();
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
                    __builder3.AddMarkupContent(218, "\n            ");
                    __builder3.OpenComponent<global::MudBlazor.MudItem>(219);
                    __builder3.AddAttribute(220, "xs", 
#nullable restore
#line 78 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
           12

#line default
#line hidden
#nullable disable
                    );
                    __builder3.AddAttribute(221, "Class", "pt-0");
                    __builder3.AddAttribute(222, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<global::MudBlazor.MudGrid>(223);
                        __builder4.AddAttribute(224, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<global::MudBlazor.MudItem>(225);
                            __builder5.AddAttribute(226, "xs", 
#nullable restore
#line 80 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                   12

#line default
#line hidden
#nullable disable
                            );
                            __builder5.AddAttribute(227, "sm", 
#nullable restore
#line 80 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                                               6

#line default
#line hidden
#nullable disable
                            );
                            __builder5.AddAttribute(228, "md", 
#nullable restore
#line 80 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                                                                        6

#line default
#line hidden
#nullable disable
                            );
                            __builder5.AddAttribute(229, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::MudBlazor.MudText>(230);
                                __builder6.AddAttribute(231, "Typo", global::MudBlazor.Typo.h6);
                                __builder6.AddAttribute(232, "Style", "font-size: 15px;font-weight: bold;");
                                __builder6.AddAttribute(233, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.AddContent(234, 
#nullable restore
#line 81 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                                                                                                 L["DalleRio.Web.Client.DayClosure.SetupDayClosureDialog.UseCashStatement"]

#line default
#line hidden
#nullable disable
                                    );
                                }
                                ));
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(235, "\n                    ");
                            __builder5.OpenComponent<global::MudBlazor.MudItem>(236);
                            __builder5.AddAttribute(237, "xs", 
#nullable restore
#line 82 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                   12

#line default
#line hidden
#nullable disable
                            );
                            __builder5.AddAttribute(238, "sm", 
#nullable restore
#line 82 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                                               6

#line default
#line hidden
#nullable disable
                            );
                            __builder5.AddAttribute(239, "md", 
#nullable restore
#line 82 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                                                                        6

#line default
#line hidden
#nullable disable
                            );
                            __builder5.AddAttribute(240, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::MudBlazor.MudTooltip>(241);
                                __builder6.AddAttribute(242, "Text", 
#nullable restore
#line 83 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                                 L["DalleRio.Web.Client.DayClosure.SetupDayClosureDialog.UseCashStatementTooltip"]

#line default
#line hidden
#nullable disable
                                );
                                __builder6.AddAttribute(243, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.OpenComponent<global::MudBlazor.MudIcon>(244);
                                    __builder7.AddAttribute(245, "Icon", 
#nullable restore
#line 84 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                                 Icon.CircleInfo.Solid

#line default
#line hidden
#nullable disable
                                    );
                                    __builder7.AddAttribute(246, "Color", global::MudBlazor.Color.Default);
                                    __builder7.AddAttribute(247, "Size", global::MudBlazor.Size.Small);
                                    __builder7.CloseComponent();
                                }
                                ));
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(248, "\n                    ");
                            __builder5.OpenComponent<global::MudBlazor.MudItem>(249);
                            __builder5.AddAttribute(250, "Class", "pt-0 pb-0");
                            __builder5.AddAttribute(251, "xs", 
#nullable restore
#line 86 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                                         12

#line default
#line hidden
#nullable disable
                            );
                            __builder5.AddAttribute(252, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::MudBlazor.MudRadioGroup<DalleRio.Web.Domain.Enums.DayClosureOptionTypes>>(253);
                                __builder6.AddAttribute(254, "Value", 
#nullable restore
#line 87 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                                            this.SetupDayClosureModel.UseCashStatement

#line default
#line hidden
#nullable disable
                                );
                                __builder6.AddAttribute(255, "ValueChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<DalleRio.Web.Domain.Enums.DayClosureOptionTypes>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, 
#nullable restore
#line 87 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                                                                                                                                                                  __value => this.SetupDayClosureModel.UseCashStatement = __value

#line default
#line hidden
#nullable disable
                                , this.SetupDayClosureModel.UseCashStatement)));
                                __builder6.AddAttribute(256, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.OpenComponent<global::MudBlazor.MudRadio<DalleRio.Web.Domain.Enums.DayClosureOptionTypes>>(257);
                                    __builder7.AddAttribute(258, "Size", global::MudBlazor.Size.Small);
                                    __builder7.AddAttribute(259, "Value", DalleRio.Web.Domain.Enums.DayClosureOptionTypes.Warn);
                                    __builder7.AddAttribute(260, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                        __builder8.AddContent(261, 
#nullable restore
#line 89 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                                     L["DalleRio.Web.Client.DayClosure.SetupDayClosureDialog.OptionType.Warn"]

#line default
#line hidden
#nullable disable
                                        );
                                    }
                                    ));
                                    __builder7.CloseComponent();
                                    __builder7.AddMarkupContent(262, "\n                            ");
                                    __builder7.OpenComponent<global::MudBlazor.MudRadio<DalleRio.Web.Domain.Enums.DayClosureOptionTypes>>(263);
                                    __builder7.AddAttribute(264, "Size", global::MudBlazor.Size.Small);
                                    __builder7.AddAttribute(265, "Value", DalleRio.Web.Domain.Enums.DayClosureOptionTypes.Strict);
                                    __builder7.AddAttribute(266, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                        __builder8.AddContent(267, 
#nullable restore
#line 90 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                                     L["DalleRio.Web.Client.DayClosure.SetupDayClosureDialog.OptionType.Strict"]

#line default
#line hidden
#nullable disable
                                        );
                                    }
                                    ));
                                    __builder7.CloseComponent();
                                    __builder7.AddMarkupContent(268, "\n                            ");
                                    __builder7.OpenComponent<global::MudBlazor.MudRadio<DalleRio.Web.Domain.Enums.DayClosureOptionTypes>>(269);
                                    __builder7.AddAttribute(270, "Size", global::MudBlazor.Size.Small);
                                    __builder7.AddAttribute(271, "Value", DalleRio.Web.Domain.Enums.DayClosureOptionTypes.None);
                                    __builder7.AddAttribute(272, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                        __builder8.AddContent(273, 
#nullable restore
#line 91 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                                     L["DalleRio.Web.Client.DayClosure.SetupDayClosureDialog.OptionType.None"]

#line default
#line hidden
#nullable disable
                                        );
                                    }
                                    ));
                                    __builder7.CloseComponent();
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
                }
                ));
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(274, "\n        ");
                __builder2.OpenComponent<global::MudBlazor.MudGrid>(275);
                __builder2.AddAttribute(276, "Justify", global::MudBlazor.Justify.FlexStart);
                __builder2.AddAttribute(277, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<global::MudBlazor.MudItem>(278);
                    __builder3.AddAttribute(279, "xs", 
#nullable restore
#line 97 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
           12

#line default
#line hidden
#nullable disable
                    );
                    __builder3.AddAttribute(280, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<global::MudBlazor.MudStack>(281);
                        __builder4.AddAttribute(282, "Justify", global::MudBlazor.Justify.FlexEnd);
                        __builder4.AddAttribute(283, "Row", 
#nullable restore
#line 98 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                         true

#line default
#line hidden
#nullable disable
                        );
                        __builder4.AddAttribute(284, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<global::MudBlazor.MudButton>(285);
                            __builder5.AddAttribute(286, "Color", global::MudBlazor.Color.Error);
                            __builder5.AddAttribute(287, "Variant", global::MudBlazor.Variant.Outlined);
                            __builder5.AddAttribute(288, "OnClick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, 
#nullable restore
#line 99 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                                                                                                  _ => CancelBtnClick()

#line default
#line hidden
#nullable disable
                            ));
                            __builder5.AddAttribute(289, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::MudBlazor.MudText>(290);
                                __builder6.AddAttribute(291, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.AddContent(292, 
#nullable restore
#line 100 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                                     L["Cancel"]

#line default
#line hidden
#nullable disable
                                    );
                                }
                                ));
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(293, "\n                    ");
                            __builder5.OpenComponent<DalleRio.Application.Client.Components.Buttons.OneClickButton>(294);
                            __builder5.AddAttribute(295, "Color", global::MudBlazor.Color.Success);
                            __builder5.AddAttribute(296, "Variant", global::MudBlazor.Variant.Filled);
                            __builder5.AddAttribute(297, "OnClick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, 
#nullable restore
#line 103 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                                      () => ContinueBtnClick()

#line default
#line hidden
#nullable disable
                            ));
                            __builder5.AddAttribute(298, "CanClick", (bool)(
#nullable restore
#line 104 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                                    this.SetupDayClosureModel.OrderCompletion > 0 && this.SetupDayClosureModel.ClockingOutEmployees > 0 && this.SetupDayClosureModel.UseCashStatement > 0 && this.SetupDayClosureModel.DailyCashStartAmount > 0 && this.SetupDayClosureModel.StartDate.HasValue

#line default
#line hidden
#nullable disable
                            ));
                            __builder5.AddAttribute(299, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::MudBlazor.MudText>(300);
                                __builder6.AddAttribute(301, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.AddContent(302, 
#nullable restore
#line 107 "C:\Source\TELVOTOR\DalleRio\DalleRio.Web.Client\Pages\DayClosure\SetupDayClosureDialog.razor"
                                     L["Save"]

#line default
#line hidden
#nullable disable
                                    );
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
                }
                ));
                __builder2.CloseComponent();
            }
            ));
            __builder.CloseComponent();
        }
        #pragma warning restore 1998
    }
}
#pragma warning restore 1591
