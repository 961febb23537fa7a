/*
 * Builds the dialog for adding an SMS rule: a form bound to SmsRule holds an info alert, a name
 * field with its own validator, an active switch, a message type select, a panel of provider icons
 * and a message field of up to 160 characters. Each input writes its value back into SmsRule
 * through ValueChanged. The Save submit button runs data annotation validation, and
 * HandleValidSubmit is called only if that passes. Provider icons toggle membership through
 * ToggleProviderSelection, and ProviderIdsInSmsRule sets how bright each icon is. TypeInference
 * opens the generic switch and select item with their type taken from the values passed in.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DalleRio.Web.Components.Store.Setting.Sms.AddSMSRuleSettingModal
{
    /// <summary>
    /// SmsRule, L, ValidateSmsRuleName, HandleValidSubmit, TypeSMSMessageList, ProvidersLoaded,
    /// Providers, ProviderIdsInSmsRule, ToggleProviderSelection and GetProviderIcon are all used
    /// here but declared on the base type, so this class only describes layout and bindings.
    /// </summary>
    public class AddSMSRuleSetting : AddSMSRuleSettingBase
    {
        /// <summary>
        /// Runs on every render. Each integer passed to the builder is a sequence number that
        /// Blazor's diffing uses to match frames between renders, so the numbers must stay constant
        /// and keep increasing in the order the frames appear.
        /// </summary>
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // The whole form is passed as the dialog's DialogContent fragment, so it sits in the
            // dialog body and not in a title or action area.
            __builder.OpenComponent<global::MudBlazor.MudDialog>(0);
            __builder.AddAttribute(1, "Class", "dallerio-dialog");
            __builder.AddAttribute(2, "DialogContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                // EditForm builds an EditContext over SmsRule. Validation and the valid-submit
                // callback below both work against that context.
                __builder2.OpenComponent<global::Microsoft.AspNetCore.Components.Forms.EditForm>(3);
                __builder2.AddAttribute(4, "style", "width: 100%;");
                __builder2.AddAttribute(5, "Model", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<object>(SmsRule));
                // HandleValidSubmit is called only after every validator on the EditContext
                // reports no errors. A submit with errors shows the messages and does not call it.
                __builder2.AddAttribute(6, "OnValidSubmit", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::Microsoft.AspNetCore.Components.EventCallback<global::Microsoft.AspNetCore.Components.Forms.EditContext>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Forms.EditContext>(this, HandleValidSubmit)));
                // The form's EditContext comes in as context but nothing inside the form reads it.
                __builder2.AddAttribute(7, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment<global::Microsoft.AspNetCore.Components.Forms.EditContext>)((context) => (__builder3) => {
                    // Turns on validation from data annotation attributes on SmsRule's properties.
                    // Without it the form would submit without those checks.
                    __builder3.OpenComponent<global::Microsoft.AspNetCore.Components.Forms.DataAnnotationsValidator>(8);
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(9, "\n            ");
                    __builder3.OpenComponent<global::MudBlazor.MudItem>(10);
                    // The layout uses a 12 column grid, so xs 12 makes this item full width on
                    // every screen size.
                    __builder3.AddAttribute(11, "xs", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(12));
                    __builder3.AddAttribute(12, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<global::MudBlazor.MudPaper>(13);
                        __builder4.AddAttribute(14, "Class", "pa-3");
                        __builder4.AddAttribute(15, "Elevation", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(0));
                        __builder4.AddAttribute(16, "Square", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                        __builder4.AddAttribute(17, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<global::MudBlazor.MudItem>(18);
                            __builder5.AddAttribute(19, "xs", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(12));
                            __builder5.AddAttribute(20, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::MudBlazor.MudAlert>(21);
                                __builder6.AddAttribute(22, "Severity", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Severity>(MudBlazor.Severity.Info));
                                __builder6.AddAttribute(23, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    // All visible text goes through the localizer L with a dotted
                                    // resource key, so wording changes belong in the resources and
                                    // not here.
                                    __builder7.AddContent(24, L["DalleRio.Web.Components.Store.Settings.AddSMSRuleSetting.Info"]);
                                }
                                ));
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(25, "\n                    ");
                            __builder5.OpenComponent<global::MudBlazor.MudGrid>(26);
                            __builder5.AddAttribute(27, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::MudBlazor.MudItem>(28);
                                __builder6.AddAttribute(29, "xs", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(12));
                                // From the sm breakpoint up, the name takes 6 columns. The empty
                                // item and the switch item after it take 3 each, giving 6 + 3 + 3
                                // = 12, one full row. On xs each of the three takes 12 and they
                                // stack.
                                __builder6.AddAttribute(30, "sm", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(6));
                                __builder6.AddAttribute(31, "md", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(6));
                                __builder6.AddAttribute(32, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.OpenComponent<global::MudBlazor.MudTextField<string>>(33);
                                    __builder7.AddAttribute(34, "Label", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(L["DalleRio.Web.Components.Store.Settings.AddSMSRuleSetting.Name"]));
                                    // Each string that ValidateSmsRuleName returns for the typed
                                    // name is shown as an error under the field. An empty result
                                    // means the name is valid.
                                    __builder7.AddAttribute(35, "Validation", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Func<string, IEnumerable<string>>>((string s)=> ValidateSmsRuleName(s)));
                                    __builder7.AddAttribute(36, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(SmsRule.Name));
                                    // Two-way binding: the inferred callback assigns the new text
                                    // to SmsRule.Name. Because the callback is created for this
                                    // component, it re-renders after each change.
                                    __builder7.AddAttribute(37, "ValueChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::Microsoft.AspNetCore.Components.EventCallback<string>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => SmsRule.Name = __value, SmsRule.Name))));
                                    __builder7.CloseComponent();
                                }
                                ));
                                __builder6.CloseComponent();
                                __builder6.AddMarkupContent(38, "\n                        ");
                                // Empty 3 column item that only holds space between the name field
                                // and the switch on wider screens.
                                __builder6.OpenComponent<global::MudBlazor.MudItem>(39);
                                __builder6.AddAttribute(40, "xs", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(12));
                                __builder6.AddAttribute(41, "sm", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(3));
                                __builder6.AddAttribute(42, "md", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(3));
                                __builder6.CloseComponent();
                                __builder6.AddMarkupContent(43, "\n                        ");
                                __builder6.OpenComponent<global::MudBlazor.MudItem>(44);
                                __builder6.AddAttribute(45, "xs", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(12));
                                __builder6.AddAttribute(46, "sm", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(3));
                                __builder6.AddAttribute(47, "md", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(3));
                                // Adds top margin to this item alone, so the switch does not sit
                                // at the top edge of its row beside the labelled text field.
                                __builder6.AddAttribute(48, "Class", "mt-8");
                                __builder6.AddAttribute(49, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    // The helper takes the switch's generic type from
                                    // SmsRule.Active. The sequence numbers 50 to 54 passed in keep
                                    // the switch's attributes at fixed positions for diffing.
                                    // Toggling writes the new value back into SmsRule.Active.
                                    __Blazor.DalleRio.Web.Components.Store.Setting.Sms.AddSMSRuleSettingModal.AddSMSRuleSetting.TypeInference.CreateMudSwitch_0(__builder7, 50, 51, L["DalleRio.Web.Components.Store.Settings.AddSMSRuleSetting.Active"], 52, MudBlazor.Color.Primary, 53, SmsRule.Active, 54, global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.Boolean>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => SmsRule.Active = __value, SmsRule.Active)));
                                }
                                ));
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(55, "\n                    ");
                            __builder5.OpenComponent<global::MudBlazor.MudGrid>(56);
                            __builder5.AddAttribute(57, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::MudBlazor.MudItem>(58);
                                __builder6.AddAttribute(59, "xs", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(12));
                                __builder6.AddAttribute(60, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    // The select works on the TypeSmsMessage enum, so Value and
                                    // each option must be of that type for the current choice to
                                    // be highlighted.
                                    __builder7.OpenComponent<global::MudBlazor.MudSelect<DalleRio.Web.Domain.Enums.TypeSmsMessage>>(61);
                                    __builder7.AddAttribute(62, "Label", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(L["DalleRio.Web.Components.Store.Settings.AddSMSRuleSetting.TypeSmsMessage"]));
                                    __builder7.AddAttribute(63, "Adornment", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Adornment>(MudBlazor.Adornment.Start));
                                    __builder7.AddAttribute(64, "AdornmentColor", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Color>(MudBlazor.Color.Success));
                                    __builder7.AddAttribute(65, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<DalleRio.Web.Domain.Enums.TypeSmsMessage>(SmsRule.TypeSmsMessage));
                                    // Picking an option writes the chosen enum value straight into
                                    // SmsRule.TypeSmsMessage.
                                    __builder7.AddAttribute(66, "ValueChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::Microsoft.AspNetCore.Components.EventCallback<DalleRio.Web.Domain.Enums.TypeSmsMessage>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<DalleRio.Web.Domain.Enums.TypeSmsMessage>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => SmsRule.TypeSmsMessage = __value, SmsRule.TypeSmsMessage))));
                                    __builder7.AddAttribute(67, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                        // One option for each entry in TypeSMSMessageList, in list
                                        // order. An empty list leaves the select with no options,
                                        // so the rule keeps whatever TypeSmsMessage value it
                                        // already holds.
                                        foreach (var smsMessage in TypeSMSMessageList)
                                        {
                                            __Blazor.DalleRio.Web.Components.Store.Setting.Sms.AddSMSRuleSettingModal.AddSMSRuleSetting.TypeInference.CreateMudSelectItem_1(__builder8, 68, 69, smsMessage, 70, (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder9) => {
                                                // The option's label is looked up with the enum
                                                // member's name as the resource key. For example, a
                                                // member named Welcome would use the key "Welcome".
                                                __builder9.AddContent(71, L[smsMessage.ToString()]);
                                            }
                                            ));
                                        }
                                    }
                                    ));
                                    __builder7.CloseComponent();
                                }
                                ));
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(72, "\n                    ");
                            __builder5.OpenComponent<global::MudBlazor.MudGrid>(73);
                            __builder5.AddAttribute(74, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::MudBlazor.MudItem>(75);
                                __builder6.AddAttribute(76, "xs", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(12));
                                __builder6.AddAttribute(77, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.OpenComponent<global::MudBlazor.MudText>(78);
                                    __builder7.AddAttribute(79, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                        // The heading's key is a plain phrase, not a dotted
                                        // resource path like the other labels.
                                        __builder8.AddContent(80, L["Provider(s)"]);
                                    }
                                    ));
                                    __builder7.CloseComponent();
                                }
                                ));
                                __builder6.CloseComponent();
                                __builder6.AddMarkupContent(81, "\n                        ");
                                __builder6.OpenComponent<global::MudBlazor.MudItem>(82);
                                __builder6.AddAttribute(83, "xs", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(12));
                                __builder6.AddAttribute(84, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.OpenComponent<global::MudBlazor.MudPaper>(85);
                                    // A fixed 550 by 200 pixel box. Icons wrap onto new lines with
                                    // gaps between them, and horizontal scrolling appears if
                                    // content is wider than the box.
                                    __builder7.AddAttribute(86, "Class", "d-flex flex-wrap gap-3 my-2 overflow-x-auto");
                                    __builder7.AddAttribute(87, "Width", "550px");
                                    __builder7.AddAttribute(88, "Height", "200px");
                                    __builder7.AddAttribute(89, "Elevation", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(0));
                                    __builder7.AddAttribute(90, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                        // Three states. Until ProvidersLoaded is true a loading
                                        // text shows, whatever Providers holds. Once loaded, a
                                        // non-null sequence with at least one item shows the
                                        // icons. A null or empty sequence shows the no-providers
                                        // text.
                                        if (!ProvidersLoaded)
                                        {
                                            __builder8.OpenComponent<global::MudBlazor.MudText>(91);
                                            __builder8.AddAttribute(92, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder9) => {
                                                __builder9.AddContent(93, L["DalleRio.Web.Components.Store.Settings.AddSMSRuleSetting.LoadingProvidersMessage"]);
                                            }
                                            ));
                                            __builder8.CloseComponent();
                                        }
                                        else if (Providers != null && Providers.Count() > 0)
                                        {
                                            // One button per provider. Each foreach iteration gets
                                            // its own provider variable, so every button's click
                                            // lambda toggles the provider it was drawn for and not
                                            // the last one in the list.
                                            foreach (var provider in Providers)
                                            {
                                                __builder8.OpenComponent<global::MudBlazor.MudButton>(94);
                                                // The click calls ToggleProviderSelection with this
                                                // provider. The callback belongs to this component,
                                                // so it re-renders afterwards and the opacity below
                                                // reflects the new selection.
                                                __builder8.AddAttribute(95, "OnClick", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::Microsoft.AspNetCore.Components.EventCallback<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, args => ToggleProviderSelection(provider))));
                                                __builder8.AddAttribute(96, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder9) => {
                                                    __builder9.OpenComponent<global::MudBlazor.MudTooltip>(97);
                                                    // The tooltip and the image's alt text use the same
                                                    // localized format string, with the provider's name
                                                    // as its argument.
                                                    __builder9.AddAttribute(98, "Text", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(string.Format(L["DalleRio.Web.Components.Store.Settings.AddSMSRuleSetting.ProviderIconTooltip"], provider.ProviderName)));
                                                    __builder9.AddAttribute(99, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder10) => {
                                                        __builder10.OpenComponent<global::MudBlazor.MudImage>(100);
                                                        // Shows whether the provider is part of the rule:
                                                        // full opacity when ProviderIdsInSmsRule contains
                                                        // its ClientIdentifier, 0.3 otherwise. For example,
                                                        // if that set holds the provider's identifier, the
                                                        // style is "opacity:1".
                                                        __builder10.AddAttribute(101, "Style", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>("opacity:" + ((ProviderIdsInSmsRule.Contains(provider.ClientIdentifier) == true) ? "1" : "0.3")));
                                                        // The icon's address comes from GetProviderIcon
                                                        // given the provider's name.
                                                        __builder10.AddAttribute(102, "Src", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(GetProviderIcon(provider.ProviderName)));
                                                        __builder10.AddAttribute(103, "Alt", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(string.Format(L["DalleRio.Web.Components.Store.Settings.AddSMSRuleSetting.ProviderIconTooltip"], provider.ProviderName)));
                                                        __builder10.AddAttribute(104, "Width", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int?>(80));
                                                        __builder10.AddAttribute(105, "Height", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int?>(80));
                                                        // Browser-side fallback if the icon fails to load.
                                                        // The handler first clears itself, so that a failing
                                                        // fallback image cannot trigger it again in a loop,
                                                        // then switches the source to the icon
                                                        // GetProviderIcon returns for "noimage".
                                                        __builder10.AddAttribute(106, "onerror", "this.onerror=null;this.src='" + GetProviderIcon("noimage") + "';");
                                                        __builder10.CloseComponent();
                                                    }
                                                    ));
                                                    __builder9.CloseComponent();
                                                }
                                                ));
                                                __builder8.CloseComponent();
                                            }
                                        }
                                        else
                                        {
                                            __builder8.OpenComponent<global::MudBlazor.MudText>(107);
                                            __builder8.AddAttribute(108, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder9) => {
                                                __builder9.AddContent(109, L["DalleRio.Web.Components.Store.Settings.AddSMSRuleSetting.NoProvidersMessage"]);
                                            }
                                            ));
                                            __builder8.CloseComponent();
                                        }
                                    }
                                    ));
                                    __builder7.CloseComponent();
                                }
                                ));
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(110, "\n                    ");
                            __builder5.OpenComponent<global::MudBlazor.MudGrid>(111);
                            __builder5.AddAttribute(112, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::MudBlazor.MudItem>(113);
                                __builder6.AddAttribute(114, "xs", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(12));
                                __builder6.AddAttribute(115, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.OpenComponent<global::MudBlazor.MudTextField<string>>(116);
                                    // Counter shows the typed length against 160, and MaxLength
                                    // stops input beyond 160 characters. Both use the same figure,
                                    // so changing one without the other makes the counter disagree
                                    // with the real limit.
                                    __builder7.AddAttribute(117, "Counter", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Nullable<System.Int32>>(160));
                                    __builder7.AddAttribute(118, "MaxLength", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(160));
                                    // Immediate pushes the value on every keystroke instead of
                                    // when the field loses focus, so SmsRule.SmsMessageText and
                                    // the counter stay current while typing.
                                    __builder7.AddAttribute(119, "Immediate", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                                    __builder7.AddAttribute(120, "Label", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(L["DalleRio.Web.Components.Store.Settings.AddSMSRuleSetting.SmsMessage"]));
                                    __builder7.AddAttribute(121, "Variant", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Variant>(MudBlazor.Variant.Text));
                                    __builder7.AddAttribute(122, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(SmsRule.SmsMessageText));
                                    // Each edit is written back into SmsRule.SmsMessageText, which
                                    // is the value the form validates and submits.
                                    __builder7.AddAttribute(123, "ValueChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::Microsoft.AspNetCore.Components.EventCallback<string>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => SmsRule.SmsMessageText = __value, SmsRule.SmsMessageText))));
                                    __builder7.CloseComponent();
                                }
                                ));
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(124, "\n                    ");
                            __builder5.OpenComponent<global::MudBlazor.MudGrid>(125);
                            __builder5.AddAttribute(126, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                __builder6.OpenComponent<global::MudBlazor.MudItem>(127);
                                // Empty 9 column item that pushes the Save button's 3 columns to
                                // the right end of the row (9 + 3 = 12).
                                __builder6.AddAttribute(128, "xs", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(9));
                                __builder6.CloseComponent();
                                __builder6.AddMarkupContent(129, "\n                        ");
                                __builder6.OpenComponent<global::MudBlazor.MudItem>(130);
                                __builder6.AddAttribute(131, "xs", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(3));
                                __builder6.AddAttribute(132, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.OpenComponent<global::MudBlazor.MudButton>(133);
                                    __builder7.AddAttribute(134, "StartIcon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(global::DalleRio.Application.Client.Icon.Save.Solid));
                                    __builder7.AddAttribute(135, "Variant", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Variant>(MudBlazor.Variant.Filled));
                                    __builder7.AddAttribute(136, "Color", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Color>(MudBlazor.Color.Success));
                                    // The button has no click handler. Being a submit button
                                    // inside the EditForm, it triggers validation and then
                                    // HandleValidSubmit.
                                    __builder7.AddAttribute(137, "ButtonType", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.ButtonType>(MudBlazor.ButtonType.Submit));
                                    __builder7.AddAttribute(138, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                        __builder8.AddContent(139, L["DalleRio.Web.Components.Store.Settings.AddSMSRuleSetting.Save"]);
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
            }
            ));
            // Closes the dialog opened at the top. Every Open call in this method is matched by a
            // CloseComponent at the same nesting level.
            __builder.CloseComponent();
        }
    }
}

namespace __Blazor.DalleRio.Web.Components.Store.Setting.Sms.AddSMSRuleSettingModal.AddSMSRuleSetting
{
    /// <summary>
    /// Generic helpers that let the type argument of MudSwitch and MudSelectItem be inferred from
    /// the values passed in, instead of being written out at the call site.
    /// </summary>
    internal static class TypeInference
    {
        /// <summary>
        /// Opens MudSwitch with T inferred from the value and its ValueChanged callback, which must
        /// agree on T. It then adds label, color, value and callback at the caller's sequence
        /// numbers and closes the component.
        /// </summary>
        public static void CreateMudSwitch_0<T>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, global::System.String __arg0, int __seq1, global::MudBlazor.Color __arg1, int __seq2, T __arg2, int __seq3, global::Microsoft.AspNetCore.Components.EventCallback<T> __arg3)
        {
        // Attributes are only accepted right after OpenComponent, before any other frame, so all
        // four are added before CloseComponent.
        __builder.OpenComponent<global::MudBlazor.MudSwitch<T>>(seq);
        __builder.AddAttribute(__seq0, "Label", __arg0);
        __builder.AddAttribute(__seq1, "Color", __arg1);
        __builder.AddAttribute(__seq2, "Value", __arg2);
        __builder.AddAttribute(__seq3, "ValueChanged", __arg3);
        __builder.CloseComponent();
        }
        /// <summary>
        /// Opens MudSelectItem with T inferred from the option value, then adds the value and the
        /// label fragment at the caller's sequence numbers before closing. The caller passes the
        /// enum values from TypeSMSMessageList.
        /// </summary>
        public static void CreateMudSelectItem_1<T>(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder, int seq, int __seq0, T __arg0, int __seq1, global::Microsoft.AspNetCore.Components.RenderFragment __arg1)
        {
        __builder.OpenComponent<global::MudBlazor.MudSelectItem<T>>(seq);
        __builder.AddAttribute(__seq0, "Value", __arg0);
        __builder.AddAttribute(__seq1, "ChildContent", __arg1);
        __builder.CloseComponent();
        }
    }
}
