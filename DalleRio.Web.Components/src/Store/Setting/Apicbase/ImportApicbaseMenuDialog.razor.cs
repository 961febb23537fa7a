/*
 * Builds the layout of a three-step import dialog. The first step lets the user pick one
 * ApicbaseMenuData from ApicbaseMenuDataList.Menus and rename it, the second turns six boolean
 * flags on Settings on or off, and the third only confirms. Data goes from the inherited state
 * into the tree each time the method runs, and comes back only through the bound callbacks: the
 * select replaces SelectedMenuData, the text field writes SelectedMenuData.Name, and each switch
 * writes one Settings flag. Those callbacks are created with this component as receiver, so each
 * change re-renders the dialog, and the name field and the switch icons pick up the new values.
 * The method keeps no state of its own and rebuilds the whole tree from IsLoading, the menu list,
 * the selection and Settings.
 */
using DalleRio.Application.Client;
using DalleRio.Application.Client.Components.Buttons;
using DalleRio.Application.Client.Components.Mud.Wizard;
using DalleRio.Application.Client.Components.Mud.Wizard.Step;
using DalleRio.Web.Domain.Models.Apicbase.Response;
using DalleRio.Web.Domain.Settings;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;
using MudBlazor;
using System;
using System.Linq;

namespace DalleRio.Web.Components.Store.Setting.Apicbase
{
    /// <summary>
    /// Markup half of the menu import dialog. State, the localizer `L`, the step configurations and
    /// the Cancel and Close handlers come from ImportApicbaseMenuDialogBase. This class only lays
    /// them out: a header with a close button, then a three-step wizard.
    /// </summary>
    public class ImportApicbaseMenuDialog : ImportApicbaseMenuDialogBase
    {
        /// <summary>
        /// The integer passed with each builder call is a sequence number that Blazor uses to match
        /// frames between renders. Each one must stay a constant literal and unique within this
        /// method, or diffing may reuse the wrong frame. When inserting elements, add new numbers
        /// rather than renumbering the existing ones.
        /// </summary>
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // MudDialog is the root frame. Everything visible sits in its two fragments,
            // TitleContent and DialogContent, and the dialog is closed again only by the last
            // CloseComponent at the end of the method.
            __builder.OpenComponent<global::MudBlazor.MudDialog>(0);
            // Attributes must be added straight after the OpenComponent they belong to and before
            // any child frame. Adding an attribute after content has been written to a component
            // is not accepted by the builder.
            __builder.AddAttribute(1, "class", "dallerio-dialog");
            // Header row: an empty 11-column cell pushes the close button into the last column.
            __builder.AddAttribute(2, "TitleContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                // MudGrid splits a row into 12 columns. The two header items below take 11 and 1,
                // which adds up to exactly one full row, so the close button never wraps onto a
                // second line.
                __builder2.OpenComponent<global::MudBlazor.MudGrid>(3);
                __builder2.AddAttribute(4, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<global::MudBlazor.MudItem>(5);
                    // The first item sets the same width at both xs and lg and has no child
                    // content. It exists only to take up space to the left of the button.
                    __builder3.AddAttribute(6, "xs", 11);
                    __builder3.AddAttribute(7, "lg", 11);
                    __builder3.CloseComponent();
                    // This whitespace markup sits between the two items and has its own sequence
                    // number, like every other frame. Removing it means deleting its number too,
                    // not giving that number to a different frame.
                    __builder3.AddMarkupContent(8, "\n            ");
                    // The second header item is one column wide and holds only the close button.
                    __builder3.OpenComponent<global::MudBlazor.MudItem>(9);
                    __builder3.AddAttribute(10, "xs", 1);
                    __builder3.AddAttribute(11, "lg", 1);
                    __builder3.AddAttribute(12, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        // The close button sets no Color, so it uses the button's default colour.
                        // Its click target is set on the next line.
                        __builder4.OpenComponent<global::MudBlazor.MudIconButton>(13);
                        // The header close button routes to Cancel, not Close. So dismissing from
                        // the header takes a different path than the wizard's final button.
                        __builder4.AddAttribute(14, "OnClick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, Cancel));
                        // Icon.Times.Solid is passed as the button's icon value.
                        __builder4.AddAttribute(15, "Icon", Icon.Times.Solid);
                        // Variant.Text draws the button with no fill and no outline, so in the
                        // header only the icon is visible.
                        __builder4.AddAttribute(16, "Variant", Variant.Text);
                        __builder4.CloseComponent();
                    }
                    ));
                    // This closes the one-column item. The eleven-column item was already closed
                    // above because it had no content to wrap.
                    __builder3.CloseComponent();
                }
                ));
                // This closes the header grid. After this only the TitleContent fragment is
                // finished, and the dialog itself stays open for DialogContent.
                __builder2.CloseComponent();
            }
            ));
            // The wizard sits in the middle 8 columns, with empty 2-column cells on each side to
            // centre it.
            __builder.AddAttribute(17, "DialogContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                // The body uses its own MudGrid, separate from the header grid, so the widths of
                // the two rows never affect each other.
                __builder2.OpenComponent<global::MudBlazor.MudGrid>(18);
                __builder2.AddAttribute(19, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    // Only xs is set on the three body items. The split of 2, 8 and 2 columns adds
                    // up to 12, and because no larger breakpoint overrides it, the same split
                    // holds on wider screens too.
                    __builder3.OpenComponent<global::MudBlazor.MudItem>(20);
                    __builder3.AddAttribute(21, "xs", 2);
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(22, "\n            ");
                    // The middle item holds the wizard. Its 8 columns are the full width that each
                    // step's content can use.
                    __builder3.OpenComponent<global::MudBlazor.MudItem>(23);
                    __builder3.AddAttribute(24, "xs", 8);
                    __builder3.AddAttribute(25, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        // MudWizard here is the application's own component from the DalleRio
                        // namespace, not a MudBlazor one. It receives the steps as ChildContent
                        // and the final action as the MudWizardSubmitButton fragment.
                        __builder4.OpenComponent<global::DalleRio.Application.Client.Components.Mud.Wizard.MudWizard>(26);
                        __builder4.AddAttribute(27, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            // Each MudWizardStep gets a configuration object and its own
                            // ChildContent. The three steps are siblings inside the wizard's
                            // ChildContent.
                            __builder5.OpenComponent<global::DalleRio.Application.Client.Components.Mud.Wizard.Step.MudWizardStep>(28);
                            // FirstStep, SecondStep and CompletedStep come from the base class.
                            // Step order here is the order the wizard shows them, so moving a
                            // block reorders the flow.
                            __builder5.AddAttribute(29, "StepConfiguration", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::DalleRio.Application.Client.Components.Mud.Wizard.Step.MudWizardStepConfiguration>(FirstStep));
                            // This fragment runs again on each render of the dialog. The IsLoading
                            // and Menus checks are therefore made again each time, and the step
                            // switches from spinner to picker without any extra code.
                            __builder5.AddAttribute(30, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                // While the base class reports loading, the first step shows only
                                // a spinner. Nothing below reads ApicbaseMenuDataList until
                                // IsLoading is false.
                                if (!IsLoading)
                                {
                                    // A null or empty Menus list shows the not-found message
                                    // instead of the picker. This also keeps the loop at 82 from
                                    // running on null.
                                    if (ApicbaseMenuDataList.Menus != null && ApicbaseMenuDataList.Menus.Any())
                                    {
                                        // MudStack places the select and the name field one above
                                        // the other. FullWidth stretches them across the step, and
                                        // pa-5 adds padding around them.
                                        __builder6.OpenComponent<global::MudBlazor.MudStack>(31);
                                        __builder6.AddAttribute(32, "FullWidth", "true");
                                        __builder6.AddAttribute(33, "Class", "pa-5");
                                        __builder6.AddAttribute(34, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                            // The select's value type is ApicbaseMenuData itself,
                                            // not an id string. Each option carries a whole list
                                            // element, and the item that is shown as selected is
                                            // the one whose value matches SelectedMenuData.
                                            __builder7.OpenComponent<global::MudBlazor.MudSelect<global::DalleRio.Web.Domain.Models.Apicbase.Response.ApicbaseMenuData>>(35);
                                            // The null-conditional lets the select render an empty
                                            // label while nothing is selected, instead of
                                            // throwing.
                                            __builder7.AddAttribute(36, "ToStringFunc", new global::System.Func<global::DalleRio.Web.Domain.Models.Apicbase.Response.ApicbaseMenuData, string>((DalleRio.Web.Domain.Models.Apicbase.Response.ApicbaseMenuData s) => s?.Name));
                                            // Variant.Text matches the name field below, so both
                                            // inputs have the same look.
                                            __builder7.AddAttribute(37, "Variant", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Variant>(Variant.Text));
                                            // Immediate pushes each change through ValueChanged at
                                            // once. The name field below then enables and fills in
                                            // the same render cycle as the pick.
                                            __builder7.AddAttribute(38, "Immediate", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
                                            // The label comes from L, looked up by a full dotted
                                            // key. Every text in this dialog uses a key that
                                            // starts with the class's full name.
                                            __builder7.AddAttribute(39, "Label", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["DalleRio.Web.Components.Store.Setting.Apicbase.ImportApicbaseMenuDialog.FirstStep.Menu"]));
                                            // SelectedMenuData is read again on each render. After
                                            // the ValueChanged callback assigns it, the next
                                            // render passes the new object back in here.
                                            __builder7.AddAttribute(40, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<DalleRio.Web.Domain.Models.Apicbase.Response.ApicbaseMenuData>(SelectedMenuData));
                                            // Two-way binding. Picking an item replaces
                                            // SelectedMenuData with that list element, not a copy.
                                            __builder7.AddAttribute(41, "ValueChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<DalleRio.Web.Domain.Models.Apicbase.Response.ApicbaseMenuData>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<DalleRio.Web.Domain.Models.Apicbase.Response.ApicbaseMenuData>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => SelectedMenuData = __value, SelectedMenuData))));
                                            // Each menu becomes one option inside the select's
                                            // ChildContent.
                                            __builder7.AddAttribute(42, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                                // One option per menu, in the order Menus holds
                                                // them. An entry with a null Name shows a blank
                                                // option.
                                                foreach (var menu in ApicbaseMenuDataList.Menus)
                                                {
                                                    // The same sequence numbers, 43 to 46, are used
                                                    // again for every menu in the loop. Blazor then
                                                    // matches the options by their position, so if Menus
                                                    // is reordered between renders, the existing options
                                                    // are updated in place instead of being moved.
                                                    __Blazor.DalleRio.Web.Components.Store.Setting.Apicbase.ImportApicbaseMenuDialog.TypeInference.CreateMudSelectItem_0(__builder8, 43, 44, menu, 45, (__builder9) => {
                                                        // The option text is the menu's Name at render time.
                                                        // After a rename through the field below, the option
                                                        // shows the new name on the next render.
                                                        __builder9.AddContent(46, menu.Name);
                                                    }
                                                    );
                                                }
                                            }
                                            ));
                                            __builder7.CloseComponent();
                                            // Whitespace between the select and the text field. It
                                            // keeps its own fixed sequence number.
                                            __builder7.AddMarkupContent(47, "\n                                        ");
                                            // This field edits the name of the selected menu. Its
                                            // value type is string, so it binds directly to
                                            // ApicbaseMenuData.Name.
                                            __builder7.OpenComponent<global::MudBlazor.MudTextField<string>>(48);
                                            // Required is set to true, so the field takes part in
                                            // MudBlazor's required-value validation.
                                            __builder7.AddAttribute(49, "Required", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
                                            // This reads SelectedMenuData.Id without a null check.
                                            // So whenever Menus holds at least one entry,
                                            // SelectedMenuData must already be non-null before
                                            // this step renders. The name field stays disabled
                                            // until a menu with a non-empty Id is picked, so a
                                            // placeholder entry with no Id cannot be renamed.
                                            __builder7.AddAttribute(50, "Disabled", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(SelectedMenuData.Id.IsNullOrEmpty()));
                                            // Variant.Text matches the select above it.
                                            __builder7.AddAttribute(51, "Variant", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Variant>(Variant.Text));
                                            __builder7.AddAttribute(52, "Label", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(L["DalleRio.Web.Components.Store.Setting.Apicbase.ImportApicbaseMenuDialog.FirstStep.MenuName"]));
                                            // The value is read from the same object the select
                                            // holds. When another menu is picked, the field shows
                                            // that menu's Name on the next render without any
                                            // separate copy of the name.
                                            __builder7.AddAttribute(53, "Value", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(SelectedMenuData.Name));
                                            // The rename writes straight into the Name of the
                                            // selected ApicbaseMenuData. ToStringFunc and the
                                            // select item text both read that same Name, so the
                                            // picker shows the new name after the next render. If
                                            // the user picks another menu and then comes back, the
                                            // edited name is still there, because the list entry
                                            // itself was changed.
                                            __builder7.AddAttribute(54, "ValueChanged", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback<System.String>>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create<System.String>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => SelectedMenuData.Name = __value, SelectedMenuData.Name))));
                                            // This closes the text field, which is the last child
                                            // of the stack in the first step.
                                            __builder7.CloseComponent();
                                        }
                                        ));
                                        __builder6.CloseComponent();
                                    }
                                    else
                                    {
                                        // The not-found branch uses a MudItem set to all 12
                                        // columns and holding only the localized message. In this
                                        // branch the first step has no input at all.
                                        __builder6.OpenComponent<global::MudBlazor.MudItem>(55);
                                        __builder6.AddAttribute(56, "xs", 12);
                                        __builder6.AddAttribute(57, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                            // The message comes from L under the key of the menu
                                            // label with .NotFound added.
                                            __builder7.AddContent(58, L["DalleRio.Web.Components.Store.Setting.Apicbase.ImportApicbaseMenuDialog.FirstStep.Menu.NotFound"]);
                                        }
                                        ));
                                        // This closes the not-found item. Both branches of the
                                        // Menus check end with one closed component, so the step's
                                        // ChildContent stays balanced whichever branch runs.
                                        __builder6.CloseComponent();
                                    }
                                }
                                else
                                {
                                    // Centred indeterminate spinner shown while loading.
                                    __builder6.OpenComponent<global::MudBlazor.MudStack>(59);
                                    // FullWidth makes the loading stack as wide as the step, so
                                    // centring is measured against the whole step width.
                                    __builder6.AddAttribute(60, "FullWidth", "true");
                                    // Justify is a nullable type on MudStack. Setting
                                    // Justify.Center here, together with the align-center class on
                                    // the next line, centres the spinner on both axes.
                                    __builder6.AddAttribute(61, "Justify", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Justify?>(Justify.Center));
                                    __builder6.AddAttribute(62, "Class", "align-center");
                                    __builder6.AddAttribute(63, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                        __builder7.OpenComponent<global::MudBlazor.MudProgressCircular>(64);
                                        // The spinner uses the same Success colour that the
                                        // switches in the second step show when they are on.
                                        __builder7.AddAttribute(65, "Color", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Color>(Color.Success));
                                        // Indeterminate makes the spinner turn without a progress
                                        // value, because no percentage is known while the list is
                                        // loading.
                                        __builder7.AddAttribute(66, "Indeterminate", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
                                        __builder7.CloseComponent();
                                    }
                                    ));
                                    __builder6.CloseComponent();
                                }
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(67, "\n\n                        ");
                            // The second step holds six switches, each in its own full-width grid
                            // item. Its content does not depend on IsLoading or on the menu list.
                            __builder5.OpenComponent<global::DalleRio.Application.Client.Components.Mud.Wizard.Step.MudWizardStep>(68);
                            // SecondStep supplies this step's configuration, just as FirstStep
                            // does for the step before it.
                            __builder5.AddAttribute(69, "StepConfiguration", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::DalleRio.Application.Client.Components.Mud.Wizard.Step.MudWizardStepConfiguration>(SecondStep));
                            __builder5.AddAttribute(70, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                // The align-center and pa-5 classes vertically align and pad the
                                // whole column of switches.
                                __builder6.OpenComponent<global::MudBlazor.MudGrid>(71);
                                __builder6.AddAttribute(72, "Class", "align-center pa-5");
                                __builder6.AddAttribute(73, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    __builder7.OpenComponent<global::MudBlazor.MudItem>(74);
                                    // With xs set to 12, each item fills the grid row, so the
                                    // switches stack one per row. The pa-1 class keeps the gap
                                    // between them small.
                                    __builder7.AddAttribute(75, "xs", 12);
                                    __builder7.AddAttribute(76, "Class", "pa-1");
                                    // The switch's change callback is created with this component
                                    // as receiver. After a toggle the dialog re-renders, and only
                                    // then are the icon and colour picked again from the new flag
                                    // value.
                                    __builder7.AddAttribute(77, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                        // Each switch binds one flag on Settings. The icon markup
                                        // and the colour are recomputed from the current flag on
                                        // every render: Success with one icon when on, Error with
                                        // the other when off. All six switches repeat this
                                        // pattern, so any change in behaviour has to be made in
                                        // each of them.
                                        __Blazor.DalleRio.Web.Components.Store.Setting.Apicbase.ImportApicbaseMenuDialog.TypeInference.CreateMudSwitch_1(__builder8, 78, 79,
                                            Settings.EnableSalesArea ? "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M9 16.2L4.8 12l-1.4 1.4L9 19 21 7l-1.4-1.4L9 16.2z\"/>" : "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M19 6.41L17.59 5 12 10.59 6.41 5 5 6.41 10.59 12 5 17.59 6.41 19 12 13.41 17.59 19 19 17.59 13.41 12z\"/>"
                                        , 80,
                                            Settings.EnableSalesArea ? Color.Success : Color.Error
                                        , 81,
                                            Settings.EnableSalesArea
                                        , 82, Microsoft.AspNetCore.Components.EventCallback.Factory.Create<bool>(this,
                                            value => Settings.EnableSalesArea = value
                                        ), 83, L["DalleRio.Web.Components.Store.Setting.Apicbase.ImportApicbaseMenuDialog.SecondStep.SalesAreas"]);
                                    }
                                    ));
                                    // This closes the first switch row. The next number used is
                                    // 85, so 84 is left unused here. Gaps in sequence numbers are
                                    // allowed; the numbers only have to stay fixed and unique.
                                    __builder7.CloseComponent();
                                    __builder7.AddMarkupContent(85, "\n                                ");
                                    // Each switch row starts 12 numbers after the one before it:
                                    // 74, 86, 98, 110, 122 and 134. Within a row the numbers
                                    // follow the same layout, offset by that amount.
                                    __builder7.OpenComponent<global::MudBlazor.MudItem>(86);
                                    __builder7.AddAttribute(87, "xs", 12);
                                    __builder7.AddAttribute(88, "Class", "pa-1");
                                    __builder7.AddAttribute(89, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                        // Same as the sales-area switch, bound to
                                        // EnableSalesChannels.
                                        __Blazor.DalleRio.Web.Components.Store.Setting.Apicbase.ImportApicbaseMenuDialog.TypeInference.CreateMudSwitch_2(__builder8, 90, 91,
                                            Settings.EnableSalesChannels ? "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M9 16.2L4.8 12l-1.4 1.4L9 19 21 7l-1.4-1.4L9 16.2z\"/>" : "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M19 6.41L17.59 5 12 10.59 6.41 5 5 6.41 10.59 12 5 17.59 6.41 19 12 13.41 17.59 19 19 17.59 13.41 12z\"/>"
                                        , 92,
                                            Settings.EnableSalesChannels ? Color.Success : Color.Error
                                        , 93,
                                            Settings.EnableSalesChannels
                                        , 94, Microsoft.AspNetCore.Components.EventCallback.Factory.Create<bool>(this,
                                            value => Settings.EnableSalesChannels = value
                                        ), 95, L["DalleRio.Web.Components.Store.Setting.Apicbase.ImportApicbaseMenuDialog.SecondStep.SalesChannels"]);
                                    }
                                    ));
                                    // This closes the EnableSalesChannels row. Its numbers ran
                                    // from 86 to 95, and 96 was skipped in the same way as 84.
                                    __builder7.CloseComponent();
                                    __builder7.AddMarkupContent(97, "\n                                ");
                                    // This row wraps the EnableAllergens switch. Its numbers run
                                    // from 98 to 107.
                                    __builder7.OpenComponent<global::MudBlazor.MudItem>(98);
                                    __builder7.AddAttribute(99, "xs", 12);
                                    __builder7.AddAttribute(100, "Class", "pa-1");
                                    __builder7.AddAttribute(101, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                        // Same as the sales-area switch, bound to EnableAllergens.
                                        __Blazor.DalleRio.Web.Components.Store.Setting.Apicbase.ImportApicbaseMenuDialog.TypeInference.CreateMudSwitch_3(__builder8, 102, 103,
                                            Settings.EnableAllergens ? "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M9 16.2L4.8 12l-1.4 1.4L9 19 21 7l-1.4-1.4L9 16.2z\"/>" : "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M19 6.41L17.59 5 12 10.59 6.41 5 5 6.41 10.59 12 5 17.59 6.41 19 12 13.41 17.59 19 19 17.59 13.41 12z\"/>"
                                        , 104,
                                            Settings.EnableAllergens ? Color.Success : Color.Error
                                        , 105,
                                            Settings.EnableAllergens
                                        , 106, Microsoft.AspNetCore.Components.EventCallback.Factory.Create<bool>(this,
                                            value => Settings.EnableAllergens = value
                                        ), 107, L["DalleRio.Web.Components.Store.Setting.Apicbase.ImportApicbaseMenuDialog.SecondStep.Allergens"]);
                                    }
                                    ));
                                    __builder7.CloseComponent();
                                    __builder7.AddMarkupContent(109, "\n                                ");
                                    // This row wraps the EnableLabels switch. Its numbers run from
                                    // 110 to 119.
                                    __builder7.OpenComponent<global::MudBlazor.MudItem>(110);
                                    __builder7.AddAttribute(111, "xs", 12);
                                    __builder7.AddAttribute(112, "Class", "pa-1");
                                    __builder7.AddAttribute(113, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                        // Same as the sales-area switch, bound to EnableLabels.
                                        __Blazor.DalleRio.Web.Components.Store.Setting.Apicbase.ImportApicbaseMenuDialog.TypeInference.CreateMudSwitch_4(__builder8, 114, 115,
                                            Settings.EnableLabels ? "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M9 16.2L4.8 12l-1.4 1.4L9 19 21 7l-1.4-1.4L9 16.2z\"/>" : "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M19 6.41L17.59 5 12 10.59 6.41 5 5 6.41 10.59 12 5 17.59 6.41 19 12 13.41 17.59 19 19 17.59 13.41 12z\"/>"
                                        , 116,
                                            Settings.EnableLabels ? Color.Success : Color.Error
                                        , 117,
                                            Settings.EnableLabels
                                        , 118, Microsoft.AspNetCore.Components.EventCallback.Factory.Create<bool>(this,
                                            value => Settings.EnableLabels = value
                                        ), 119, L["DalleRio.Web.Components.Store.Setting.Apicbase.ImportApicbaseMenuDialog.SecondStep.Labels"]);
                                    }
                                    ));
                                    __builder7.CloseComponent();
                                    __builder7.AddMarkupContent(121, "\n                                ");
                                    // This row wraps the EnableAvailability switch. Its numbers
                                    // run from 122 to 131.
                                    __builder7.OpenComponent<global::MudBlazor.MudItem>(122);
                                    __builder7.AddAttribute(123, "xs", 12);
                                    __builder7.AddAttribute(124, "Class", "pa-1");
                                    __builder7.AddAttribute(125, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                        // Same as the sales-area switch, bound to
                                        // EnableAvailability.
                                        __Blazor.DalleRio.Web.Components.Store.Setting.Apicbase.ImportApicbaseMenuDialog.TypeInference.CreateMudSwitch_5(__builder8, 126, 127,
                                            Settings.EnableAvailability ? "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M9 16.2L4.8 12l-1.4 1.4L9 19 21 7l-1.4-1.4L9 16.2z\"/>" : "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M19 6.41L17.59 5 12 10.59 6.41 5 5 6.41 10.59 12 5 17.59 6.41 19 12 13.41 17.59 19 19 17.59 13.41 12z\"/>"
                                        , 128,
                                            Settings.EnableAvailability ? Color.Success : Color.Error
                                        , 129,
                                            Settings.EnableAvailability
                                        , 130, Microsoft.AspNetCore.Components.EventCallback.Factory.Create<bool>(this,
                                            value => Settings.EnableAvailability = value
                                        ), 131, L["DalleRio.Web.Components.Store.Setting.Apicbase.ImportApicbaseMenuDialog.SecondStep.Availability"]);
                                    }
                                    ));
                                    __builder7.CloseComponent();
                                    __builder7.AddMarkupContent(133, "\n                                ");
                                    // This is the last of the six rows. Its numbers run from 134
                                    // to 143, so the next free number after the second step is
                                    // 145.
                                    __builder7.OpenComponent<global::MudBlazor.MudItem>(134);
                                    __builder7.AddAttribute(135, "xs", 12);
                                    __builder7.AddAttribute(136, "Class", "pa-1");
                                    __builder7.AddAttribute(137, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                        // The translations option is stored as
                                        // EnableMultiLanguage. Otherwise it is the same as the
                                        // other switches.
                                        __Blazor.DalleRio.Web.Components.Store.Setting.Apicbase.ImportApicbaseMenuDialog.TypeInference.CreateMudSwitch_6(__builder8, 138, 139,
                                            Settings.EnableMultiLanguage ? "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M9 16.2L4.8 12l-1.4 1.4L9 19 21 7l-1.4-1.4L9 16.2z\"/>" : "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M19 6.41L17.59 5 12 10.59 6.41 5 5 6.41 10.59 12 5 17.59 6.41 19 12 13.41 17.59 19 19 17.59 13.41 12z\"/>"
                                        , 140,
                                            Settings.EnableMultiLanguage ? Color.Success : Color.Error
                                        , 141,
                                            Settings.EnableMultiLanguage
                                        , 142, Microsoft.AspNetCore.Components.EventCallback.Factory.Create<bool>(this,
                                            value => Settings.EnableMultiLanguage = value
                                        ), 143, L["DalleRio.Web.Components.Store.Setting.Apicbase.ImportApicbaseMenuDialog.SecondStep.MultiLanguage"]);
                                    }
                                    ));
                                    __builder7.CloseComponent();
                                }
                                ));
                                // This closes the grid of switches, which is the only child of the
                                // second step.
                                __builder6.CloseComponent();
                            }
                            ));
                            __builder5.CloseComponent();
                            __builder5.AddMarkupContent(145, "\n\n                        ");
                            // The third step is a sibling of the first two. Its numbers start at
                            // 146 and run through 167.
                            __builder5.OpenComponent<global::DalleRio.Application.Client.Components.Mud.Wizard.Step.MudWizardStep>(146);
                            // The final step is only a confirmation: a provider logo, a check icon
                            // and the localized completed text. It takes no input.
                            __builder5.AddAttribute(147, "StepConfiguration", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::DalleRio.Application.Client.Components.Mud.Wizard.Step.MudWizardStepConfiguration>(CompletedStep));
                            __builder5.AddAttribute(148, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                // The stack is laid out as a row starting at the left edge
                                // (Justify.FlexStart). The pa-4 class pads it inside the light
                                // border set on the Style line.
                                __builder6.OpenComponent<global::MudBlazor.MudStack>(149);
                                __builder6.AddAttribute(150, "Justify", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Justify?>(Justify.FlexStart));
                                __builder6.AddAttribute(151, "Row", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
                                __builder6.AddAttribute(152, "Class", "pa-4");
                                // The inline style draws a 1px light-grey border with 5px rounded
                                // corners around the confirmation box.
                                __builder6.AddAttribute(153, "Style", "border: 1px solid #eee; border-radius:5px;");
                                __builder6.AddAttribute(154, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                    // The logo, the icon and the bold text all sit inside one
                                    // centred MudText. They flow inline as parts of a single text
                                    // block.
                                    __builder7.OpenComponent<global::MudBlazor.MudText>(155);
                                    __builder7.AddAttribute(156, "Align", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Align>(Align.Center));
                                    __builder7.AddAttribute(157, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                        __builder8.OpenComponent<global::MudBlazor.MudImage>(158);
                                        // The logo is resolved through BunnyCDNPublicPaths by name
                                        // and extension.
                                        __builder8.AddAttribute(159, "Src", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(BunnyCDNPublicPaths.ProviderIcons("apicbase-logo", "png")));
                                        // The width is given as a nullable int of 50, and no
                                        // height is set.
                                        __builder8.AddAttribute(160, "Width", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Int32>>(50));
                                        __builder8.CloseComponent();
                                        __builder8.AddMarkupContent(161, "\n                                    ");
                                        __builder8.OpenComponent<global::MudBlazor.MudIcon>(162);
                                        // The check icon uses Color.Success, the same theme colour
                                        // used for the loading spinner and for switches that are
                                        // on.
                                        __builder8.AddAttribute(163, "Icon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.String>(Icon.CircleCheck.Solid));
                                        __builder8.AddAttribute(164, "Color", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Color>(Color.Success));
                                        __builder8.CloseComponent();
                                        // The leading space in this markup separates the icon from
                                        // the bold text that follows.
                                        __builder8.AddMarkupContent(165, " \n                                    ");
                                        // A plain HTML b element, opened with OpenElement rather
                                        // than OpenComponent and closed with CloseElement. Element
                                        // and component frames must each be closed with their own
                                        // matching call.
                                        __builder8.OpenElement(166, "b");
                                        __builder8.AddContent(167, L["DalleRio.Web.Components.Store.Setting.Apicbase.ImportApicbaseMenuDialog.Completed"]);
                                        __builder8.CloseElement();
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
                        // The wizard's submit slot is filled with a Close button. OneClickButton
                        // wraps Close, so the final action closes the dialog through the base
                        // class handler.
                        __builder4.AddAttribute(168, "MudWizardSubmitButton", (Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                            __builder5.OpenComponent<global::DalleRio.Application.Client.Components.Buttons.OneClickButton>(169);
                            // Variant.Filled together with Color.Primary makes this the most
                            // visible button in the dialog, unlike the text-only close icon in the
                            // header.
                            __builder5.AddAttribute(170, "Variant", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Variant>(Variant.Filled));
                            __builder5.AddAttribute(171, "Color", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Color>(Color.Primary));
                            // The non-generic EventCallback passes no event arguments to Close,
                            // while the header's Cancel is wrapped as
                            // EventCallback<MouseEventArgs>.
                            __builder5.AddAttribute(172, "OnClick", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<Microsoft.AspNetCore.Components.EventCallback>(Microsoft.AspNetCore.Components.EventCallback.Factory.Create(this, Close)));
                            __builder5.AddAttribute(173, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                                // The button's label comes from L under the Close key.
                                __builder6.AddContent(174, L["DalleRio.Web.Components.Store.Setting.Apicbase.ImportApicbaseMenuDialog.Close"]);
                            }
                            ));
                            __builder5.CloseComponent();
                        }
                        ));
                        // This closes the wizard. Both of its fragments, ChildContent and
                        // MudWizardSubmitButton, must be added before this call, because
                        // attributes cannot be added once the component is closed.
                        __builder4.CloseComponent();
                    }
                    ));
                    __builder3.CloseComponent();
                    // Whitespace between the wizard's item and the right padding item.
                    __builder3.AddMarkupContent(175, "\n            ");
                    __builder3.OpenComponent<global::MudBlazor.MudItem>(176);
                    // The right padding item is 2 columns, matching the left one, so 2 + 8 + 2
                    // fills the row and centres the wizard.
                    __builder3.AddAttribute(177, "xs", 2);
                    __builder3.CloseComponent();
                }
                ));
                // This closes the body grid, which ends the DialogContent fragment.
                __builder2.CloseComponent();
            }
            ));
            // This closes the MudDialog opened at the start of the method. Each OpenComponent or
            // OpenElement needs exactly one matching close at the same depth, or the render tree
            // is malformed.
            __builder.CloseComponent();
        }
    }
}
