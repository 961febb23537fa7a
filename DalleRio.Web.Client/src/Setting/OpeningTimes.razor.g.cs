#pragma warning disable 1591

namespace DalleRio.Web.Client.Pages.Setting
{
    using System;
    using System.Linq;
    using Microsoft.AspNetCore.Components;
    using Microsoft.JSInterop;
    using DalleRio.Application.Client.Components.Mud.Layouts;
    using DalleRio.Web.Client.Pages.Setting;
    using DalleRio.Web.Domain.Models.Views;
    using DalleRio.Web.Domain.Models.Resources.Time;
    using DalleRio.Application.Client;
    using DalleRio.Web.Client.Shared;
    using DalleRio.Web.Client.Application;
    using System.Collections.Immutable;
    using MudBlazor;

    public class OpeningTimes : OpeningTimesBase
    {
        #pragma warning disable 1998
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<MudBlazor.MudMenu>(0);
            __builder.AddAttribute(1, "Class", "dallerio-account-popup");
            __builder.AddAttribute(2, "AnchorOrigin", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Origin>(Origin.BottomRight));
            __builder.AddAttribute(3, "TransformOrigin", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Origin>(Origin.TopLeft));
            __builder.AddAttribute(4, "Disabled", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(IsMenuDisabled));
            __builder.AddAttribute(5, "ActivatorContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                __builder2.OpenComponent<MudBlazor.MudIconButton>(6);
                __builder2.AddAttribute(7, "Color", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Color>(
                      MainLayoutBase.UseDarkMode
                        ? Color.Default
                        : Color.Dark));
                __builder2.AddAttribute(8, "Icon", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(
                      OpeningTimeForToDay is not null ? "fa-solid fa-shop" : "fa-solid fa-shop-slash"));
                __builder2.AddAttribute(9, "OnClick", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<EventCallback<Microsoft.AspNetCore.Components.Web.MouseEventArgs>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, async () => {
                    await OpenMenu();
                }
                )));
                __builder2.CloseComponent();
            }
            )
            );
            __builder.AddAttribute(10, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                __builder2.OpenComponent<MudBlazor.MudElement>(11);
                __builder2.AddAttribute(12, "HtmlTag", "div");
                __builder2.AddAttribute(13, "Class", "dallerio-account-popup-main-content");
                __builder2.AddAttribute(14, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<MudBlazor.MudCard>(15);
                    __builder3.AddAttribute(16, "Elevation", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(0));
                    __builder3.AddAttribute(17, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<MudBlazor.MudCardHeader>(18);
                        __builder4.AddAttribute(19, "Class", "dallerio-account-popup-header");
                        __builder4.AddAttribute(20, "CardHeaderContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<MudBlazor.MudStack>(21);
                            __builder5.AddAttribute(22, "Justify", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<MudBlazor.Justify>>(Justify.SpaceBetween));
                            __builder5.AddAttribute(23, "Row", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
                            __builder5.AddAttribute(24, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<MudBlazor.MudText>(25);
                                __builder6.AddAttribute(26, "Typo", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Typo>(Typo.h6));
                                __builder6.AddAttribute(27, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.AddContent(28, L["DalleRio.Application.Client.Components.Mud.Layouts.OpeningTimes.Popup.Title"]);
                                }
                                )
                                );
                                __builder6.CloseComponent();
                                __builder6.AddMarkupContent(29, "\n                            ");
                                __builder6.OpenComponent<MudBlazor.MudIconButton>(30);
                                __builder6.AddAttribute(31, "Icon", (MudBlazor.Icons.Material.Filled.Close));
                                __builder6.AddAttribute(32, "OnClick", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<EventCallback<Microsoft.AspNetCore.Components.Web.MouseEventArgs>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, async () => {
                                    await CloseMenu();
                                }
                                )));
                                __builder6.AddAttribute(33, "Variant", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Variant>(Variant.Outlined));
                                __builder6.AddAttribute(34, "Color", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Color>(Color.Error));
                                __builder6.AddAttribute(35, "Size", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Size>(Size.Small));
                                __builder6.AddAttribute(36, "Class", "pb-0 pt-0 ml-3 pr-0 pl-0");
                                __builder6.CloseComponent();
                            }
                            )
                            );
                            __builder5.CloseComponent();
                        }
                        )
                        );
                        __builder4.CloseComponent();
                        __builder4.AddMarkupContent(37, "\n                ");
                        __builder4.OpenComponent<MudBlazor.MudCardContent>(38);
                        __builder4.AddAttribute(39, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<MudBlazor.MudText>(40);
                            __builder5.AddAttribute(41, "Style", "font-weight:bolder;");
                            __builder5.AddAttribute(42, "Class", "mt-1");
                            __builder5.AddAttribute(43, "Typo", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Typo>(Typo.h6));
                            __builder5.AddAttribute(44, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.AddContent(45, L["DalleRio.Application.Client.Components.Mud.Layouts.OpeningTimes.Popup.Content.Today"]);
                            }
                            )
                            );
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(46, "\n                    <br>\n                    ");
                            __builder5.OpenComponent<MudBlazor.MudText>(47);
                            __builder5.AddAttribute(48, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenElement(49, "b");
                                __builder6.AddContent(50, NowWithCultureInfo.ToString("dddd dd - MM", StoreCultureInfo));
                                __builder6.CloseElement();
                            }
                            )
                            );
                            __builder5.CloseComponent();

                            if (OpeningTimeForToDay is not null)
                            {
                                __builder5.OpenComponent<MudBlazor.MudStack>(51);
                                __builder5.AddAttribute(52, "Row", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
                                __builder5.AddAttribute(53, "Justify", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<MudBlazor.Justify>>(Justify.SpaceBetween));
                                __builder5.AddAttribute(54, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                    __builder6.OpenComponent<MudBlazor.MudText>(55);
                                    __builder6.AddAttribute(56, "Class", "ml-2");
                                    __builder6.AddAttribute(57, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                        __builder7.AddContent(58, L["DalleRio.Application.Client.Components.Mud.Layouts.OpeningTimes.Popup.Content.Pickup"]);
                                        __builder7.AddContent(59, ":");
                                    }
                                    )
                                    );
                                    __builder6.CloseComponent();
                                    __builder6.AddMarkupContent(60, "\n                            ");
                                    __builder6.OpenComponent<MudBlazor.MudText>(61);
                                    __builder6.AddAttribute(62, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                        __builder7.AddContent(63, $"{(int)OpeningTimeForToDay.OpeningStartTime!.Value.TotalHours:D2}:{OpeningTimeForToDay.OpeningStartTime!.Value.Minutes:D2} - {(int)OpeningTimeForToDay.OpeningCloseTime!.Value.TotalHours:D2}:{OpeningTimeForToDay.OpeningCloseTime!.Value.Minutes:D2}");
                                    }
                                    )
                                    );
                                    __builder6.CloseComponent();
                                }
                                )
                                );
                                __builder5.CloseComponent();
                                __builder5.AddMarkupContent(64, "\n                        ");
                                __builder5.OpenComponent<MudBlazor.MudStack>(65);
                                __builder5.AddAttribute(66, "Row", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
                                __builder5.AddAttribute(67, "Justify", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<MudBlazor.Justify>>(Justify.SpaceBetween));
                                __builder5.AddAttribute(68, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                    __builder6.OpenComponent<MudBlazor.MudText>(69);
                                    __builder6.AddAttribute(70, "Class", "ml-2");
                                    __builder6.AddAttribute(71, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                        __builder7.AddContent(72, L["DalleRio.Application.Client.Components.Mud.Layouts.OpeningTimes.Popup.Content.Delivery"]);
                                        __builder7.AddContent(73, ":");
                                    }
                                    )
                                    );
                                    __builder6.CloseComponent();
                                    __builder6.AddMarkupContent(74, "\n                            ");
                                    __builder6.OpenComponent<MudBlazor.MudText>(75);
                                    __builder6.AddAttribute(76, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                        __builder7.AddContent(77, $"{(int)OpeningTimeForToDay.DeliveryStartTime!.Value.TotalHours:D2}:{OpeningTimeForToDay.DeliveryStartTime!.Value.Minutes:D2} - {(int)OpeningTimeForToDay.DeliveryCloseTime!.Value.TotalHours:D2}:{OpeningTimeForToDay.DeliveryCloseTime!.Value.Minutes:D2}");
                                    }
                                    )
                                    );
                                    __builder6.CloseComponent();
                                }
                                )
                                );
                                __builder5.CloseComponent();
                            }
                            else
                            {
                                __builder5.OpenComponent<MudBlazor.MudText>(78);
                                __builder5.AddAttribute(79, "Align", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Align>(Align.Center));
                                __builder5.AddAttribute(80, "Color", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Color>(Color.Warning));
                                __builder5.AddAttribute(81, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                    __builder6.AddContent(82, L["DalleRio.Application.Client.Components.Mud.Layouts.OpeningTimes.Popup.Content.Closed"]);
                                }
                                )
                                );
                                __builder5.CloseComponent();
                            }

                            __builder5.OpenComponent<MudBlazor.MudDivider>(83);
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(84, "\n                    ");
                            __builder5.OpenComponent<MudBlazor.MudText>(85);
                            __builder5.AddAttribute(86, "Style", "font-weight:bolder;");
                            __builder5.AddAttribute(87, "Class", "mt-3");
                            __builder5.AddAttribute(88, "Typo", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Typo>(Typo.h6));
                            __builder5.AddAttribute(89, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.AddContent(90, L["DalleRio.Application.Client.Components.Mud.Layouts.OpeningTimes.Popup.Content.Upcoming"]);
                            }
                            )
                            );
                            __builder5.CloseComponent();

                            for (var i = 0; i < PageSize; i++)
                            {
                                var dayIndex = PageIndex * PageSize + i + 1;
                                var openingTime =
                                    Openingtimes.FirstOrDefault(x => IsInTheDay(x.DaysOfWeek, NowWithCultureInfo.AddDays(dayIndex).DayOfWeek));

                                __builder5.OpenComponent<MudBlazor.MudText>(91);
                                __builder5.AddAttribute(92, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                    __builder6.OpenElement(93, "b");
                                    __builder6.AddContent(94, NowWithCultureInfo.AddDays(dayIndex).ToString("dddd dd - MM", StoreCultureInfo));
                                    __builder6.CloseElement();
                                }
                                )
                                );
                                __builder5.CloseComponent();

                                if (openingTime is not null)
                                {
                                    __builder5.OpenComponent<MudBlazor.MudStack>(95);
                                    __builder5.AddAttribute(96, "Row", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
                                    __builder5.AddAttribute(97, "Justify", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<MudBlazor.Justify>>(Justify.SpaceBetween));
                                    __builder5.AddAttribute(98, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                        __builder6.OpenComponent<MudBlazor.MudText>(99);
                                        __builder6.AddAttribute(100, "Class", "ml-2");
                                        __builder6.AddAttribute(101, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                            __builder7.AddContent(102, L["DalleRio.Application.Client.Components.Mud.Layouts.OpeningTimes.Popup.Content.Pickup"]);
                                            __builder7.AddContent(103, ":");
                                        }
                                        )
                                        );
                                        __builder6.CloseComponent();
                                        __builder6.AddMarkupContent(104, "\n                                ");
                                        __builder6.OpenComponent<MudBlazor.MudText>(105);
                                        __builder6.AddAttribute(106, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                            __builder7.AddContent(107, $"{(int)openingTime.OpeningStartTime!.Value.TotalHours:D2}:{openingTime.OpeningStartTime!.Value.Minutes:D2} - {(int)openingTime.OpeningCloseTime!.Value.TotalHours:D2}:{openingTime.OpeningCloseTime!.Value.Minutes:D2}");
                                        }
                                        )
                                        );
                                        __builder6.CloseComponent();
                                    }
                                    )
                                    );
                                    __builder5.CloseComponent();
                                    __builder5.AddMarkupContent(108, "\n                            ");
                                    __builder5.OpenComponent<MudBlazor.MudStack>(109);
                                    __builder5.AddAttribute(110, "Row", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
                                    __builder5.AddAttribute(111, "Justify", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<MudBlazor.Justify>>(Justify.SpaceBetween));
                                    __builder5.AddAttribute(112, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                        __builder6.OpenComponent<MudBlazor.MudText>(113);
                                        __builder6.AddAttribute(114, "Class", "ml-2");
                                        __builder6.AddAttribute(115, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                            __builder7.AddContent(116, L["DalleRio.Application.Client.Components.Mud.Layouts.OpeningTimes.Popup.Content.Delivery"]);
                                            __builder7.AddContent(117, ":");
                                        }
                                        )
                                        );
                                        __builder6.CloseComponent();
                                        __builder6.AddMarkupContent(118, "\n                                ");
                                        __builder6.OpenComponent<MudBlazor.MudText>(119);
                                        __builder6.AddAttribute(120, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                            __builder7.AddContent(121, $"{(int)openingTime.DeliveryStartTime!.Value.TotalHours:D2}:{openingTime.DeliveryStartTime!.Value.Minutes:D2} - {(int)openingTime.DeliveryCloseTime!.Value.TotalHours:D2}:{openingTime.DeliveryCloseTime!.Value.Minutes:D2}");
                                        }
                                        )
                                        );
                                        __builder6.CloseComponent();
                                    }
                                    )
                                    );
                                    __builder5.CloseComponent();
                                }
                                else
                                {
                                    __builder5.OpenComponent<MudBlazor.MudText>(122);
                                    __builder5.AddAttribute(123, "Align", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Align>(Align.Center));
                                    __builder5.AddAttribute(124, "Color", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Color>(Color.Warning));
                                    __builder5.AddAttribute(125, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                        __builder6.AddContent(126, L["DalleRio.Application.Client.Components.Mud.Layouts.OpeningTimes.Popup.Content.Closed"]);
                                    }
                                    )
                                    );
                                    __builder5.CloseComponent();
                                }
                            }

                            __builder5.OpenComponent<MudBlazor.MudStack>(127);
                            __builder5.AddAttribute(128, "Row", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
                            __builder5.AddAttribute(129, "Spacing", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(2));
                            __builder5.AddAttribute(130, "Justify", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<MudBlazor.Justify>>(Justify.SpaceBetween));
                            __builder5.AddAttribute(131, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<MudBlazor.MudIconButton>(132);
                                __builder6.AddAttribute(133, "Icon", (MudBlazor.Icons.Material.Filled.ArrowLeft));
                                __builder6.AddAttribute(134, "Disabled", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(PageIndex == 0));
                                __builder6.AddAttribute(135, "OnClick", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<EventCallback<Microsoft.AspNetCore.Components.Web.MouseEventArgs>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, async () => {
                                    await DecreasePageIndex();
                                }
                                )));
                                __builder6.CloseComponent();
                                __builder6.AddMarkupContent(136, "\n                        ");
                                __builder6.OpenComponent<MudBlazor.MudIconButton>(137);
                                __builder6.AddAttribute(138, "Icon", (MudBlazor.Icons.Material.Filled.ArrowRight));
                                __builder6.AddAttribute(139, "Disabled", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(PageIndex == 1));
                                __builder6.AddAttribute(140, "OnClick", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<EventCallback<Microsoft.AspNetCore.Components.Web.MouseEventArgs>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, async () => {
                                    await IncreasePageIndex();
                                }
                                )));
                                __builder6.CloseComponent();
                            }
                            )
                            );
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(141, "\n                    ");
                            __builder5.OpenComponent<MudBlazor.MudDivider>(142);
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(143, "\n                    ");
                            __builder5.OpenComponent<MudBlazor.MudStack>(144);
                            __builder5.AddAttribute(145, "Row", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
                            __builder5.AddAttribute(146, "Justify", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<MudBlazor.Justify>>(Justify.FlexEnd));
                            __builder5.AddAttribute(147, "Class", "mt-3");
                            __builder5.AddAttribute(148, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<MudBlazor.MudLink>(149);
                                __builder6.AddAttribute(150, "Href", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(
                                      $"https://portal.{EnvironmentOptions.Domain}/stores/{StoreId}/opening-time"));
                                __builder6.AddAttribute(151, "Target", "_blank");
                                __builder6.AddAttribute(152, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.OpenComponent<MudBlazor.MudStack>(153);
                                    __builder7.AddAttribute(154, "Row", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
                                    __builder7.AddAttribute(155, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                        __builder8.OpenComponent<MudBlazor.MudText>(156);
                                        __builder8.AddAttribute(157, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder9) => {
                                            __builder9.AddContent(158, L["Edit"]);
                                        }
                                        )
                                        );
                                        __builder8.CloseComponent();
                                        __builder8.AddMarkupContent(159, "\n                                ");
                                        __builder8.OpenComponent<MudBlazor.MudIcon>(160);
                                        __builder8.AddAttribute(161, "Icon", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(Icon.PenToSquare.Solid));
                                        __builder8.AddAttribute(162, "Color", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Color>(Color.Primary));
                                        __builder8.AddAttribute(163, "Size", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<MudBlazor.Size>(Size.Small));
                                        __builder8.CloseComponent();
                                    }
                                    )
                                    );
                                    __builder7.CloseComponent();
                                }
                                )
                                );
                                __builder6.CloseComponent();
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
                __builder2.CloseComponent();
            }
            )
            );
            __builder.AddComponentReferenceCapture(164, (__value) => {
                Menu = (MudBlazor.MudMenu)__value;
            }
            );
            __builder.CloseComponent();
        }
        #pragma warning restore 1998
    }
}
#pragma warning restore 1591
