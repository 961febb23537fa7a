/*
 * Renders the printer choice dialog on top of PrinterModalBase. It shows a dark header with a
 * localized title and ModalTitle, a prompt, a group of printer buttons, and a back and confirm
 * footer. The customer, kitchen and label buttons bind their Selected state two ways to inherited
 * flags and show the selected printer ids, while the all button sends its changes through
 * AllOnClick. Each selection change causes a rerender, which recomputes whether confirm is
 * enabled. Close and ConfirmOnClick handle the footer buttons.
 */
using DalleRio.Web.Domain.Models.Resources;
using MudBlazor;

namespace DalleRio.Web.Client.Pages.Printers;

public class PrinterModal : PrinterModalBase
{
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        // The integers passed to each call are sequence numbers the renderer uses to match frames
        // between renders. Each must be unique and increase in source order within this method.
        __builder.OpenComponent<MudBlazor.MudDialog>(0);
        // ClassContent pa-0 removes the dialog content padding so the header paper sits flush at
        // the top.
        __builder.AddAttribute(1, "ClassContent", "pa-0");
        // Child content is passed as RenderFragment delegates, each with its own builder
        // parameter, so nested regions are built when the parent component renders them.
        __builder.AddAttribute(2, "DialogContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
            __builder2.OpenComponent<MudBlazor.MudPaper>(3);
            __builder2.AddAttribute(4, "Elevation", 0);
            __builder2.AddAttribute(5, "Square", true);
            __builder2.AddAttribute(6, "Class", "pa-4 mb-3 rounded-t");
            // The header uses a fixed inline background colour, and the title carries white-text
            // for contrast.
            __builder2.AddAttribute(7, "Style", "background:#2F4465;");
            __builder2.AddAttribute(8, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                __builder3.OpenComponent<MudBlazor.MudText>(9);
                __builder3.AddAttribute(10, "Typo", MudBlazor.Typo.h6);
                __builder3.AddAttribute(11, "Class", "white-text");
                __builder3.AddAttribute(12, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                    // The title is the localized prefix, then a colon and a space, then
                    // ModalTitle, added as three separate content frames.
                    __builder4.AddContent(13, ((Microsoft.Extensions.Localization.IStringLocalizer)L)["DalleRio.Web.Client.Pages.Printers.ChooseReceipt"]);
                    __builder4.AddContent(14, ": ");
                    __builder4.AddContent(15, ModalTitle);
                }
                ));
                __builder3.CloseComponent();
            }
            ));
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(16, "\n        ");
            __builder2.OpenComponent<MudBlazor.MudStack>(17);
            // This column stack holds the prompt and the buttons, centred across its width, with
            // side and bottom padding.
            __builder2.AddAttribute(18, "Class", "px-6 pb-6");
            __builder2.AddAttribute(19, "AlignItems", MudBlazor.AlignItems.Center);
            __builder2.AddAttribute(20, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                __builder3.OpenComponent<MudBlazor.MudText>(21);
                __builder3.AddAttribute(22, "Typo", MudBlazor.Typo.subtitle2);
                __builder3.AddAttribute(23, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                    __builder4.AddContent(24, ((Microsoft.Extensions.Localization.IStringLocalizer)L)["DalleRio.Web.Client.Pages.Printers.PressConfirmToStartPrinting"]);
                }
                ));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(25, "\n            ");
                // The inner row holds a column of two button rows on the left and the all button
                // beside it, centred vertically.
                __builder3.OpenComponent<MudBlazor.MudStack>(26);
                __builder3.AddAttribute(27, "Row", true);
                __builder3.AddAttribute(28, "Spacing", 10);
                __builder3.AddAttribute(29, "AlignItems", MudBlazor.AlignItems.Center);
                __builder3.AddAttribute(30, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                    // In the left column, customer and kitchen sit on the first row, and
                    // hospitality and labels on the second.
                    __builder4.OpenComponent<MudBlazor.MudStack>(31);
                    __builder4.AddAttribute(32, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                        __builder5.OpenComponent<MudBlazor.MudStack>(33);
                        __builder5.AddAttribute(34, "Row", true);
                        __builder5.AddAttribute(35, "Spacing", 10);
                        __builder5.AddAttribute(36, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                            __builder6.OpenComponent<DalleRio.Web.Client.Pages.Printers.PrinterButton>(37);
                            __builder6.AddAttribute(38, "Text", ((Microsoft.Extensions.Localization.IStringLocalizer)L)["DalleRio.Web.Client.Pages.Printers.CustomerButton"]);
                            // PrinterId passes the current customer printer id from inherited
                            // state, read again on every render.
                            __builder6.AddAttribute(39, "PrinterId", SelectedCustomerPrinterId);
                            __builder6.AddAttribute(40, "Selected", IsCustomerPrinterSelected);
                            // This is a two-way binding. When the button raises SelectedChanged,
                            // the lambda stores the new value in IsCustomerPrinterSelected and the
                            // component rerenders, so the next render passes the updated flag back
                            // as Selected.
                            __builder6.AddAttribute(41, "SelectedChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<bool>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => IsCustomerPrinterSelected = __value, IsCustomerPrinterSelected)));
                            __builder6.CloseComponent();
                            __builder6.AddMarkupContent(42, "\n                        ");
                            __builder6.OpenComponent<DalleRio.Web.Client.Pages.Printers.PrinterButton>(43);
                            __builder6.AddAttribute(44, "Text", ((Microsoft.Extensions.Localization.IStringLocalizer)L)["DalleRio.Web.Client.Pages.Printers.KitchenButton"]);
                            // The kitchen printer follows the same pattern, with its own id and
                            // flag.
                            __builder6.AddAttribute(45, "PrinterId", SelectedKitchenPrinterId);
                            __builder6.AddAttribute(46, "Selected", IsKitchenPrinterSelected);
                            __builder6.AddAttribute(47, "SelectedChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<bool>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => IsKitchenPrinterSelected = __value, IsKitchenPrinterSelected)));
                            __builder6.CloseComponent();
                        }
                        ));
                        __builder5.CloseComponent();
                        __builder5.AddMarkupContent(48, "\n                    ");
                        __builder5.OpenComponent<MudBlazor.MudStack>(49);
                        __builder5.AddAttribute(50, "Row", true);
                        __builder5.AddAttribute(51, "Spacing", 10);
                        __builder5.AddAttribute(52, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                            __builder6.OpenComponent<DalleRio.Web.Client.Pages.Printers.PrinterButton>(53);
                            __builder6.AddAttribute(54, "Text", ((Microsoft.Extensions.Localization.IStringLocalizer)L)["DalleRio.Web.Client.Pages.Printers.HospitalityButton"]);
                            // The hospitality button is rendered disabled and gets neither a
                            // PrinterId nor a Selected binding, so it holds no state here.
                            __builder6.AddAttribute(55, "IsDisabled", true);
                            __builder6.CloseComponent();
                            __builder6.AddMarkupContent(56, "\n                        ");
                            __builder6.OpenComponent<DalleRio.Web.Client.Pages.Printers.PrinterButton>(57);
                            __builder6.AddAttribute(58, "Text", ((Microsoft.Extensions.Localization.IStringLocalizer)L)["DalleRio.Web.Client.Pages.Printers.LabelsButton"]);
                            __builder6.AddAttribute(59, "PrinterId", SelectedLabelPrinterId);
                            __builder6.AddAttribute(60, "Selected", IsLabelPrinterSelected);
                            // The label printer binding works the same way as the customer and
                            // kitchen buttons.
                            __builder6.AddAttribute(61, "SelectedChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<bool>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => IsLabelPrinterSelected = __value, IsLabelPrinterSelected)));
                            __builder6.CloseComponent();
                        }
                        ));
                        __builder5.CloseComponent();
                    }
                    ));
                    __builder4.CloseComponent();
                    __builder4.AddMarkupContent(62, "\n                ");
                    __builder4.OpenComponent<DalleRio.Web.Client.Pages.Printers.PrinterButton>(63);
                    __builder4.AddAttribute(64, "Text", ((Microsoft.Extensions.Localization.IStringLocalizer)L)["DalleRio.Web.Client.Pages.Printers.AllButton"]);
                    __builder4.AddAttribute(65, "Selected", IsAllPrinterSelected);
                    __builder4.AddAttribute(66, "PrinterId", AllPrinterId);
                    // Unlike the other buttons, changes from the all button go to AllOnClick
                    // instead of setting IsAllPrinterSelected here. Any effect on the other three
                    // flags therefore comes from that handler.
                    __builder4.AddAttribute(67, "SelectedChanged", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<bool>(this, AllOnClick));
                    __builder4.CloseComponent();
                }
                ));
                __builder3.CloseComponent();
            }
            ));
            __builder2.CloseComponent();
            __builder2.AddMarkupContent(68, "\n        ");
            __builder2.OpenComponent<MudBlazor.MudStack>(69);
            __builder2.AddAttribute(70, "Row", true);
            __builder2.AddAttribute(71, "Justify", MudBlazor.Justify.SpaceBetween);
            // SpaceBetween pushes back and confirm to opposite ends of the footer row.
            __builder2.AddAttribute(72, "Class", "pa-3");
            __builder2.AddAttribute(73, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                __builder3.OpenComponent<MudBlazor.MudButton>(74);
                __builder3.AddAttribute(75, "Variant", MudBlazor.Variant.Outlined);
                __builder3.AddAttribute(76, "Color", MudBlazor.Color.Secondary);
                // The back button calls Close. The handler is wrapped as an EventCallback with
                // this component as receiver, so the component rerenders after it runs.
                __builder3.AddAttribute(77, "OnClick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, Close));
                __builder3.AddAttribute(78, "Size", MudBlazor.Size.Small);
                // StartIcon takes the icon as inline SVG path markup instead of a named icon
                // constant.
                __builder3.AddAttribute(79, "StartIcon", "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M20 11H7.83l5.59-5.59L12 4l-8 8 8 8 1.41-1.41L7.83 13H20v-2z\"/>");
                __builder3.AddAttribute(80, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                    __builder4.AddContent(81, ((Microsoft.Extensions.Localization.IStringLocalizer)L)["DalleRio.Web.Client.Pages.Printers.BackButton"]);
                }
                ));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(82, "\n            ");
                __builder3.OpenComponent<MudBlazor.MudButton>(83);
                __builder3.AddAttribute(84, "Variant", MudBlazor.Variant.Filled);
                __builder3.AddAttribute(85, "Color", MudBlazor.Color.Success);
                // The confirm button calls ConfirmOnClick, also with this component as receiver.
                __builder3.AddAttribute(86, "OnClick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, ConfirmOnClick));
                __builder3.AddAttribute(87, "Size", MudBlazor.Size.Small);
                // Confirm stays disabled while the customer, kitchen and label flags are all
                // false. IsAllPrinterSelected is not part of this check, so all selected with
                // those three false still leaves confirm disabled.
                __builder3.AddAttribute(88, "Disabled", !IsCustomerPrinterSelected && !IsKitchenPrinterSelected && !IsLabelPrinterSelected);
                __builder3.AddAttribute(89, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                    __builder4.AddContent(90, ((Microsoft.Extensions.Localization.IStringLocalizer)L)["DalleRio.Web.Client.Pages.Printers.ConfirmButton"]);
                }
                ));
                __builder3.CloseComponent();
            }
            ));
            __builder2.CloseComponent();
        }
        ));
        // This closes the MudDialog opened at the start. Each OpenComponent here has a matching
        // CloseComponent at the same nesting level.
        __builder.CloseComponent();
    }
}
