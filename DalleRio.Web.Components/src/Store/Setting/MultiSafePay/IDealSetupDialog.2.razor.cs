/*
 * Builds the markup of a MudBlazor dialog that edits a settings object's transaction fee and
 * payment description. The title row shows two logos joined by a two-way arrow icon, with a close
 * button beside them. The body hosts a single-step MudWizard. Its step holds a decimal field bound
 * to IDealSettings.TransactionFee and a text field bound to IDealSettings.PaymentDescription. Both
 * fields write each edit straight back into IDealSettings, so that object already holds the typed
 * values when the Save button in the wizard's submit slot is pressed. IDealSettings, SetupStep,
 * Save, Close and L are used here, but none of them is declared in this class.
 */
using Microsoft.AspNetCore.Components;
using DalleRio.Application.Client;
namespace DalleRio.Web.Components.Store.Setting.MultiSafePay
{
    /// <summary>
    /// Declares only BuildRenderTree. Opening, saving and closing happen in the members it binds to
    /// (Close, Save, IDealSettings), not in this class.
    /// </summary>
    public class IDealSetupDialog:IDealSetupDialogBase {

        /// <summary>
        /// Emits the whole tree in one pass. The integer on each Open, AddAttribute, AddContent and
        /// AddMarkupContent call is a sequence number. Blazor's diffing uses it to match frames
        /// between renders, so each must stay a fixed literal in source order; computing or reusing
        /// them would make the diff pair up the wrong frames. Every OpenComponent or OpenElement
        /// must be closed on the same builder, and a component's attributes must be added before
        /// its child content or its Close call.
        /// </summary>
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // The outer MudDialog receives two fragments, TitleContent and DialogContent. It is
            // closed only at the very end of the method, after both are attached.
            __builder.OpenComponent<global::MudBlazor.MudDialog>(0);
            // pa-4 is a MudBlazor spacing class that pads all four sides of the dialog.
            __builder.AddAttribute(1, "Class", "pa-4");
            // Each RenderFragment lambda gets its own builder (__builder2, __builder3 and so on).
            // It runs when the owning child component renders that fragment, not when this method
            // runs. Values read inside, such as the logo paths, SetupStep and IDealSettings, are
            // therefore read at that later time.
            __builder.AddAttribute(2, "TitleContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                __builder2.OpenComponent<global::MudBlazor.MudGrid>(3);
                __builder2.AddAttribute(4, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<global::MudBlazor.MudItem>(5);
                    // MudGrid works on twelve columns. This item takes 11 at xs and lg, and the
                    // close-button item below takes 1, so 11 + 1 = 12 fills exactly one row at
                    // every breakpoint and the button stays to the right of the logos.
                    // TypeCheck<int> only passes its argument through, so the value's type is
                    // checked against the parameter at compile time.
                    __builder3.AddAttribute(6, "xs", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(11));
                    __builder3.AddAttribute(7, "lg", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(11));
                    __builder3.AddAttribute(8, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<global::MudBlazor.MudStack>(9);
                        // Row together with Justify.Center places the first logo, the arrow and
                        // the second logo side by side, centred across the 100% width given by
                        // Style.
                        __builder4.AddAttribute(10, "Row", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
                        __builder4.AddAttribute(11, "Justify", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Nullable<global::MudBlazor.Justify>>(global::MudBlazor.Justify.Center));
                        __builder4.AddAttribute(12, "Style", "width:100%;");
                        __builder4.AddAttribute(13, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<global::MudBlazor.MudImage>(14);
                            // The image source comes from a path helper given a name and a file
                            // extension. Both images get a width of 150, so the pair stays
                            // symmetric around the arrow.
                            __builder5.AddAttribute(15, "Src", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(BunnyCDNPublicPaths.ProviderIcons("multisafepay-logo", "svg")));
                            __builder5.AddAttribute(16, "Width", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Nullable<System.Int32>>(150));
                            __builder5.CloseComponent();
                            // Literal whitespace carried over from the markup layout. It adds a
                            // text node between sibling components and takes its own sequence
                            // number like any other frame.
                            __builder5.AddMarkupContent(17, "\n                    ");
                            __builder5.OpenComponent<global::MudBlazor.MudIcon>(18);
                            __builder5.AddAttribute(19, "Icon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(Icon.RightLeft.Solid));
                            // align-self-center centres the arrow vertically between the two
                            // images inside the row stack.
                            __builder5.AddAttribute(20, "Class", "align-self-center");
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(21, "\n                    ");
                            __builder5.OpenComponent<global::MudBlazor.MudImage>(22);
                            // The second logo's path comes from a helper that takes no arguments,
                            // unlike the first logo's name-and-extension call.
                            __builder5.AddAttribute(23, "Src", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(BunnyCDNPublicPaths.DalleRioDriverLogo()));
                            __builder5.AddAttribute(24, "Width", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Nullable<System.Int32>>(150));
                            __builder5.CloseComponent();
                        }
                        ));
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(25, "\n            ");
                    // The one-column item for the close button, completing the 11 + 1 split
                    // described above.
                    __builder3.OpenComponent<global::MudBlazor.MudItem>(26);
                    __builder3.AddAttribute(27, "xs", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(1));
                    __builder3.AddAttribute(28, "lg", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(1));
                    __builder3.AddAttribute(29, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<global::MudBlazor.MudIconButton>(30);
                        // Close is passed as a method group. EventCallback.Factory.Create with
                        // this as receiver makes the component re-render once the handler
                        // finishes, awaiting it first if it returns a Task.
                        __builder4.AddAttribute(31, "OnClick", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::Microsoft.AspNetCore.Components.EventCallback<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, 
#nullable restore
#line 14 "/src/DalleRio.Web.Components/Store/Setting/MultiSafePay/IDealSetupDialog.razor"
                             Close

#line default
#line hidden
#nullable disable
                        )));
                        __builder4.AddAttribute(32, "Icon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(Icon.Times.Solid));
                        // Variant.Text draws the close button without a filled background, unlike
                        // the Filled save button further down.
                        __builder4.AddAttribute(33, "Variant", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Variant>(global::MudBlazor.Variant.Text));
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                }
                ));
                __builder2.CloseComponent();
            }
            ));
            __builder.AddAttribute(34, "DialogContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                __builder2.OpenComponent<global::MudBlazor.MudGrid>(35);
                // justify-center centres the single body item horizontally whenever it is narrower
                // than the full row.
                __builder2.AddAttribute(36, "Class", "justify-center");
                __builder2.AddAttribute(37, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<global::MudBlazor.MudItem>(38);
                    __builder3.AddAttribute(39, "xs", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(12));
                    // The body item is 12 columns wide at xs and 8 at lg, so the form fills small
                    // screens and takes two thirds of the row (8 / 12) on large ones.
                    __builder3.AddAttribute(40, "lg", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(8));
                    __builder3.AddAttribute(41, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        // The wizard gets one step through ChildContent and a separate
                        // MudWizardSubmitButton fragment for the save button. How it lays them out
                        // is decided by that component.
                        __builder4.OpenComponent<global::DalleRio.Application.Client.Components.Mud.Wizard.MudWizard>(42);
                        __builder4.AddAttribute(43, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<global::DalleRio.Application.Client.Components.Mud.Wizard.Step.MudWizardStep>(44);
                            // SetupStep is read each time this dialog renders and handed to the
                            // only step as its configuration, so any change to it shows on the
                            // next render.
                            __builder5.AddAttribute(45, "StepConfiguration", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::DalleRio.Application.Client.Components.Mud.Wizard.Step.MudWizardStepConfiguration>(
#nullable restore
#line 27 "/src/DalleRio.Web.Components/Store/Setting/MultiSafePay/IDealSetupDialog.razor"
                                            SetupStep

#line default
#line hidden
#nullable disable
                            ));
                            // Inside the step, a grid whose items are vertically aligned holds two
                            // label-and-input pairs: the fee first, then the description.
                            __builder5.AddAttribute(46, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::MudBlazor.MudGrid>(47);
                                __builder6.AddAttribute(48, "Class", "align-center");
                                __builder6.AddAttribute(49, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.OpenComponent<global::MudBlazor.MudItem>(50);
                                    __builder7.AddAttribute(51, "xs", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(12));
                                    // md 3 for the label plus md 9 for the input gives 12, so a
                                    // label and its field share one row from md upward. Below md
                                    // both are 12 wide, and the label stacks above its field.
                                    __builder7.AddAttribute(52, "md", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(3));
                                    __builder7.AddAttribute(53, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                        __builder8.OpenComponent<global::MudBlazor.MudText>(54);
                                        __builder8.AddAttribute(55, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder9) => {
                                            // The label is wrapped in a b element so it shows in
                                            // bold. AddContent writes what L returns for the key
                                            // as text, not as markup.
                                            __builder9.OpenElement(56, "b");
                                            __builder9.AddContent(57, 
#nullable restore
#line 32 "/src/DalleRio.Web.Components/Store/Setting/MultiSafePay/IDealSetupDialog.razor"
                                            L["DalleRio.Web.Components.Store.Settings.IDeal.IDealSetupDialog.TransactionFee"]

#line default
#line hidden
#nullable disable
                            );
                                            __builder9.CloseElement();
                                        }
                                        ));
                                        __builder8.CloseComponent();
                                    }
                                    ));
                                    __builder7.CloseComponent();
                                    // Whitespace text between the label item and the input item,
                                    // with its own sequence number.
                                    __builder7.AddMarkupContent(58, "\n                                ");
                                    __builder7.OpenComponent<global::MudBlazor.MudItem>(59);
                                    __builder7.AddAttribute(60, "xs", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(12));
                                    __builder7.AddAttribute(61, "md", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(9));
                                    // The class name loyalty-system-input-group is used as it
                                    // stands and is shared with the description field's item.
                                    __builder7.AddAttribute(62, "Class", "loyalty-system-input-group");
                                    __builder7.AddAttribute(63, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                        // Creates the numeric field through a helper typed to
                                        // decimal, passing sequence-number and value pairs 64 to
                                        // 71. Value 70 reads IDealSettings.TransactionFee and
                                        // callback 71 assigns the new value back, which forms a
                                        // two-way binding: entering 2.5 sets TransactionFee to
                                        // 2.5m, and the receiver this re-renders with it. "N2" is
                                        // the standard .NET numeric format string for two decimal
                                        // places. The trailing argument to
                                        // CreateInferredEventCallback only lets decimal be
                                        // inferred; the lambda is what stores the value.
                                        global::__Blazor.DalleRio.Web.Components.Store.Setting.MultiSafePay.IDealSetupDialog.TypeInference.CreateMudNumericField_0<decimal>(__builder8, 64, 65, 
#nullable restore
#line 35 "/src/DalleRio.Web.Components/Store/Setting/MultiSafePay/IDealSetupDialog.razor"
                                                                  decimal.Zero

#line default
#line hidden
#nullable disable
                                , 66, 
#nullable restore
#line 35 "/src/DalleRio.Web.Components/Store/Setting/MultiSafePay/IDealSetupDialog.razor"
                                                                         false

#line default
#line hidden
#nullable disable
                                , 67, 
#nullable restore
#line 35 "/src/DalleRio.Web.Components/Store/Setting/MultiSafePay/IDealSetupDialog.razor"
                                                                                          "N2"

#line default
#line hidden
#nullable disable
                                , 68, "no-label", 69, 
#nullable restore
#line 37 "/src/DalleRio.Web.Components/Store/Setting/MultiSafePay/IDealSetupDialog.razor"
                                    (L["DalleRio.Web.Components.Store.Settings.IDeal.IDealSetupDialog.TransactionFee.Placeholder"])

#line default
#line hidden
#nullable disable
                                , 70, 
#nullable restore
#line 38 "/src/DalleRio.Web.Components/Store/Setting/MultiSafePay/IDealSetupDialog.razor"
                                        IDealSettings.TransactionFee

#line default
#line hidden
#nullable disable
                                , 71, global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.Decimal>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => IDealSettings.TransactionFee = __value, 
#nullable restore
#line 38 "/src/DalleRio.Web.Components/Store/Setting/MultiSafePay/IDealSetupDialog.razor"
                                                                           IDealSettings.TransactionFee

#line default
#line hidden
#nullable disable
                                )));
                                    }
                                    ));
                                    // Closes the fee input's MudItem before the description pair
                                    // starts, keeping items 59 and 73 as siblings in the same grid
                                    // row.
                                    __builder7.CloseComponent();
                                    __builder7.AddMarkupContent(72, "\n                                ");
                                    __builder7.OpenComponent<global::MudBlazor.MudItem>(73);
                                    __builder7.AddAttribute(74, "xs", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(12));
                                    __builder7.AddAttribute(75, "md", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(3));
                                    __builder7.AddAttribute(76, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                        __builder8.OpenComponent<global::MudBlazor.MudText>(77);
                                        // Align.Start pins the description label to the start
                                        // edge, whereas the fee label above sets no Align.
                                        __builder8.AddAttribute(78, "Align", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Align>(global::MudBlazor.Align.Start));
                                        __builder8.AddAttribute(79, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder9) => {
                                            __builder9.OpenElement(80, "b");
                                            // Shows the localized PaymentDescription label in
                                            // bold, the same way as the fee label.
                                            __builder9.AddContent(81, 
#nullable restore
#line 44 "/src/DalleRio.Web.Components/Store/Setting/MultiSafePay/IDealSetupDialog.razor"
                                            L["DalleRio.Web.Components.Store.Settings.IDeal.IDealSetupDialog.PaymentDescription"]

#line default
#line hidden
#nullable disable
                            );
                                            __builder9.CloseElement();
                                        }
                                        ));
                                        __builder8.CloseComponent();
                                    }
                                    ));
                                    __builder7.CloseComponent();
                                    __builder7.AddMarkupContent(82, "\n                                ");
                                    __builder7.OpenComponent<global::MudBlazor.MudItem>(83);
                                    __builder7.AddAttribute(84, "xs", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(12));
                                    __builder7.AddAttribute(85, "md", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(9));
                                    __builder7.AddAttribute(86, "Class", "loyalty-system-input-group");
                                    __builder7.AddAttribute(87, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                        // Uses the same two-way pattern as the fee field, typed as
                                        // string. Value 93 reads IDealSettings.PaymentDescription,
                                        // and callback 94 writes every change back, so clearing
                                        // the field stores whatever value the text field reports
                                        // for empty input instead of keeping the old text.
                                        // IDealSettings has to refer to an object by the time the
                                        // step renders, because both properties are read here.
                                        global::__Blazor.DalleRio.Web.Components.Store.Setting.MultiSafePay.IDealSetupDialog.TypeInference.CreateMudTextField_1<string>(__builder8, 88, 89, 
#nullable restore
#line 47 "/src/DalleRio.Web.Components/Store/Setting/MultiSafePay/IDealSetupDialog.razor"
                                                         true

#line default
#line hidden
#nullable disable
                                , 90, 
#nullable restore
#line 47 "/src/DalleRio.Web.Components/Store/Setting/MultiSafePay/IDealSetupDialog.razor"
                                                                        4

#line default
#line hidden
#nullable disable
                                , 91, "no-label", 92, 
#nullable restore
#line 49 "/src/DalleRio.Web.Components/Store/Setting/MultiSafePay/IDealSetupDialog.razor"
                                    (L["DalleRio.Web.Components.Store.Settings.IDeal.IDealSetupDialog.PaymentDescription.Placeholder"])

#line default
#line hidden
#nullable disable
                                , 93, 
#nullable restore
#line 50 "/src/DalleRio.Web.Components/Store/Setting/MultiSafePay/IDealSetupDialog.razor"
                                        IDealSettings.PaymentDescription

#line default
#line hidden
#nullable disable
                                , 94, global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => IDealSettings.PaymentDescription = __value, 
#nullable restore
#line 50 "/src/DalleRio.Web.Components/Store/Setting/MultiSafePay/IDealSetupDialog.razor"
                                                                              IDealSettings.PaymentDescription

#line default
#line hidden
#nullable disable
                                )));
                                    }
                                    ));
                                    // Ends the description input item. The step's grid then
                                    // closes, followed by the step itself.
                                    __builder7.CloseComponent();
                                }
                                ));
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                        }
                        ));
                        // The submit slot is a fragment of the wizard, not of the step, so the
                        // save button sits outside the step's two-pair grid.
                        __builder4.AddAttribute(95, "MudWizardSubmitButton", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<global::MudBlazor.MudButton>(96);
                            __builder5.AddAttribute(97, "Color", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Color>(global::MudBlazor.Color.Primary));
                            __builder5.AddAttribute(98, "FullWidth", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
                            __builder5.AddAttribute(99, "Variant", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Variant>(global::MudBlazor.Variant.Filled));
                            // Save is wired the same way as Close and is handed no field values.
                            // Anything it needs from the form is in IDealSettings, which the two
                            // bindings keep current on every edit.
                            __builder5.AddAttribute(100, "OnClick", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::Microsoft.AspNetCore.Components.EventCallback<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, 
#nullable restore
#line 59 "/src/DalleRio.Web.Components/Store/Setting/MultiSafePay/IDealSetupDialog.razor"
                                                            Save

#line default
#line hidden
#nullable disable
                            )));
                            __builder5.AddAttribute(101, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                // The button label is whatever L returns for the SaveButton key,
                                // written as text content of the MudButton.
                                __builder6.AddContent(102, 
#nullable restore
#line 60 "/src/DalleRio.Web.Components/Store/Setting/MultiSafePay/IDealSetupDialog.razor"
                                  L["DalleRio.Web.Components.Store.Settings.IDeal.IDealSetupDialog.SaveButton"]

#line default
#line hidden
#nullable disable
                                );
                            }
                            ));
                            __builder5.CloseComponent();
                        }
                        ));
                        // Closes the MudWizard only after both ChildContent and
                        // MudWizardSubmitButton are attached, because attributes cannot be added
                        // once a component is closed.
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                }
                ));
                __builder2.CloseComponent();
            }
            ));
            // Closes the MudDialog opened first in the method, balancing the frame tree after the
            // TitleContent and DialogContent fragments.
            __builder.CloseComponent();
        }
    }
}
