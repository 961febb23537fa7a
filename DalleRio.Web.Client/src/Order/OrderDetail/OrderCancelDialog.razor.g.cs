#pragma warning disable 1591

namespace DalleRio.Web.Client.Pages.Order.OrderDetail
{
    using Microsoft.AspNetCore.Components;
    using System.Net.Http.Json;
    using System.Text.Json;
    using System.Net.Http;
    using System.Net.Http.Headers;
    using FluentValidation;
    using Blazored.Modal;
    using Blazored.Modal.Services;
    using System.Runtime.CompilerServices;
    using DalleRio.Application;
    using DalleRio.Application.Client.Authorization;
    using DalleRio.Application.Client.Extensions;
    using DalleRio.Application.Menu;
    using DalleRio.Application.Options;
    using DalleRio.Web.Client;
    using DalleRio.Web.Domain;
    using DalleRio.Web.Domain.Models.Resources.Order;
    using DalleRio.Web.Domain.Options;
    using DalleRio.ProviderConnector.Domain;
    using DalleRio.Identity.Domain;

    public class OrderCancelDialog :
        global::DalleRio.Web.Client.Pages.Order.OrderDetail.OrderCancelDialogBase
    {
        #pragma warning disable 1998
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<global::MudBlazor.MudDialog>(0);
            __builder.AddAttribute(1, "Class", "dallerio-dialog");
            __builder.AddAttribute(2, "TitleContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                __builder2.AddContent(3, L["DalleRio.Web.Client.Pages.OrderDetail.OrderCancelDialog.Title"]);
            }
            ));
            __builder.AddAttribute(4, "DialogContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                __builder2.OpenComponent<global::MudBlazor.MudGrid>(5);
                __builder2.AddAttribute(6, "Justify", global::MudBlazor.Justify.FlexStart);
                __builder2.AddAttribute(7, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<global::MudBlazor.MudItem>(8);
                    __builder3.AddAttribute(9, "sm", 12);
                    __builder3.AddAttribute(10, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<global::MudBlazor.MudText>(11);
                        __builder4.AddAttribute(12, "Typo", global::MudBlazor.Typo.body2);
                        __builder4.AddAttribute(13, "Align", global::MudBlazor.Align.Start);
                        __builder4.AddAttribute(14, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.AddContent(15, L["DalleRio.Web.Client.Pages.OrderDetail.OrderCancelDialog.Title"]);
                            __builder5.AddContent(16, " ");
                            __builder5.OpenElement(17, "b");
                            __builder5.AddContent(18, "#");
                            __builder5.AddContent(19, ExternalOrder.Order.DisplayTicketNumber);
                            __builder5.AddContent(20, ":");
                            __builder5.CloseElement();
                        }
                        ));
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(21, "\n            ");
                    __builder3.OpenComponent<global::MudBlazor.MudItem>(22);
                    __builder3.AddAttribute(23, "sm", 12);
                    __builder3.AddAttribute(24, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<global::MudBlazor.MudText>(25);
                        __builder4.AddAttribute(26, "Typo", global::MudBlazor.Typo.body2);
                        __builder4.AddAttribute(27, "Align", global::MudBlazor.Align.Start);
                        __builder4.AddAttribute(28, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenElement(29, "b");
                            __builder5.AddContent(30, L["Name"]);
                            __builder5.AddContent(31, ":");
                            __builder5.CloseElement();
                            __builder5.AddContent(32, " ");
                            __builder5.AddContent(33, ExternalOrder.Customer.Name);
                        }
                        ));
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(34, "\n            ");
                    __builder3.OpenComponent<global::MudBlazor.MudItem>(35);
                    __builder3.AddAttribute(36, "sm", 12);
                    __builder3.AddAttribute(37, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<global::MudBlazor.MudText>(38);
                        __builder4.AddAttribute(39, "Typo", global::MudBlazor.Typo.body2);
                        __builder4.AddAttribute(40, "Align", global::MudBlazor.Align.Start);
                        __builder4.AddAttribute(41, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenElement(42, "b");
                            __builder5.AddContent(43, L["Street"]);
                            __builder5.AddContent(44, ":");
                            __builder5.CloseElement();
                            __builder5.AddContent(45, " ");
                            __builder5.AddContent(46, ExternalOrder.Customer.Street);
                        }
                        ));
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(47, "\n            ");
                    __builder3.OpenComponent<global::MudBlazor.MudItem>(48);
                    __builder3.AddAttribute(49, "sm", 12);
                    __builder3.AddAttribute(50, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<global::MudBlazor.MudText>(51);
                        __builder4.AddAttribute(52, "Typo", global::MudBlazor.Typo.body2);
                        __builder4.AddAttribute(53, "Align", global::MudBlazor.Align.Start);
                        __builder4.AddAttribute(54, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenElement(55, "b");
                            __builder5.AddContent(56, L["DalleRio.Web.Client.Pages.OrderDetail.OrderCancelDialog.TotalOrderAmount"]);
                            __builder5.AddContent(57, ":");
                            __builder5.CloseElement();
                            __builder5.AddContent(58, " ");
                            __builder5.AddContent(59, CultureInfoExtensions.Currency(ExternalOrder.Order.Amount, StoreCultureInfo));
                        }
                        ));
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(60, "\n            ");
                    __builder3.OpenComponent<global::MudBlazor.MudItem>(61);
                    __builder3.AddAttribute(62, "sm", 12);
                    __builder3.AddAttribute(63, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<global::MudBlazor.MudText>(64);
                        __builder4.AddAttribute(65, "Typo", global::MudBlazor.Typo.body2);
                        __builder4.AddAttribute(66, "Align", global::MudBlazor.Align.Start);
                        __builder4.AddAttribute(67, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.AddContent(68, L["DalleRio.Web.Client.Pages.OrderDetail.OrderCancelDialog.Reason"]);
                        }
                        ));
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(69, "\n            ");
                    __builder3.OpenComponent<global::MudBlazor.MudItem>(70);
                    __builder3.AddAttribute(71, "sm", 12);
                    __builder3.AddAttribute(72, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<global::MudBlazor.MudTextField<string>>(73);
                        __builder4.AddAttribute(74, "MaxLength", MaximumLength());
                        __builder4.AddAttribute(75, "Clearable", true);
                        __builder4.AddAttribute(76, "Immediate", true);
                        __builder4.AddAttribute(77, "Label", "Reason");
                        __builder4.AddAttribute(78, "Placeholder", "Fill the reason here");
                        __builder4.AddAttribute(79, "Variant", global::MudBlazor.Variant.Outlined);
                        __builder4.AddAttribute(80, "Value", CancelReason);
                        __builder4.AddAttribute(81, "ValueChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::Microsoft.AspNetCore.Components.EventCallback<string>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => CancelReason = __value, CancelReason))));
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                }
                ));
                __builder2.CloseComponent();
                __builder2.AddMarkupContent(82, "\n        ");
                __builder2.OpenComponent<global::MudBlazor.MudPaper>(83);
                __builder2.AddAttribute(84, "Class", "d-flex justify-space-between mt-5");
                __builder2.AddAttribute(85, "Elevation", 0);
                __builder2.AddAttribute(86, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<global::MudBlazor.MudButton>(87);
                    __builder3.AddAttribute(88, "StartIcon", global::DalleRio.Application.Client.Icon.ChevronLeft.Solid);
                    __builder3.AddAttribute(89, "Color", global::MudBlazor.Color.Error);
                    __builder3.AddAttribute(90, "Variant", global::MudBlazor.Variant.Outlined);
                    __builder3.AddAttribute(91, "OnClick", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::Microsoft.AspNetCore.Components.EventCallback<Microsoft.AspNetCore.Components.Web.MouseEventArgs>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, _ => CancelBtnClick())));
                    __builder3.AddAttribute(92, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<global::MudBlazor.MudText>(93);
                        __builder4.AddAttribute(94, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.AddContent(95, L["Back"]);
                        }
                        ));
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(96, "\n            ");
                    __builder3.OpenComponent<global::MudBlazor.MudButton>(97);
                    __builder3.AddAttribute(98, "StartIcon", global::DalleRio.Application.Client.Icon.Check.Solid);
                    __builder3.AddAttribute(99, "Color", global::MudBlazor.Color.Success);
                    __builder3.AddAttribute(100, "Variant", global::MudBlazor.Variant.Outlined);
                    __builder3.AddAttribute(101, "Disabled", CancelReason.IsNullOrEmpty());
                    __builder3.AddAttribute(102, "OnClick", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::Microsoft.AspNetCore.Components.EventCallback<Microsoft.AspNetCore.Components.Web.MouseEventArgs>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, _ => ContinueBtnClick())));
                    __builder3.AddAttribute(103, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<global::MudBlazor.MudText>(104);
                        __builder4.AddAttribute(105, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.AddContent(106, L["DalleRio.Web.Client.Pages.OrderDetail.OrderCancelDialog.Continue"]);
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
