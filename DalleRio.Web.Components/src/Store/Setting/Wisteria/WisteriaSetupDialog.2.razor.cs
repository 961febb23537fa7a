/*
 * Renders the Wisteria setup dialog by building its render tree by hand. The title row shows two
 * logos and a close button. Below it sits a two-step wizard: the first step edits the client ID,
 * client secret and grouping mode held in WisteriaSettings, and the second shows the entered ID
 * and secret as read-only text. Each editor writes back into WisteriaSettings through its
 * ValueChanged callback, so the summary step reads the same object the setup step filled. Close,
 * Save, the step configurations, WisteriaGroupingModes and L come from WisteriaSetupDialogBase,
 * and the two private helpers emit the repeated label and value cells.
 */
using DalleRio.Application.Client.Components.Mud.Wizard;
using DalleRio.Application.Client.Components.Mud.Wizard.Step;
using DalleRio.Web.Domain.Models.Wisteria;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;

namespace DalleRio.Web.Components.Store.Setting.Wisteria;
#pragma warning disable
public class WisteriaSetupDialog : WisteriaSetupDialogBase
{
    #region --Rendering--
    /// <summary>
    /// Sequence numbers let the renderer's diff match frames between renders, so each literal must
    /// stay fixed and unique at its level. A new frame takes an unused number rather than
    /// renumbering its neighbours, and it must stay clear of the eight-number blocks the helpers
    /// reserve.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudDialog>(0);
        builder.AddAttribute(1, "Class", "pa-4");
        builder.AddAttribute(2, "TitleContent", (RenderFragment)(title =>
        {
            title.OpenComponent<MudGrid>(3);
            title.AddAttribute(4, "ChildContent", (RenderFragment)(titleGrid =>
            {
                // The title row splits the 12-column grid 11 to 1 at every size: the logos take 11
                // columns and the close button the remaining 1.
                titleGrid.OpenComponent<MudItem>(5);
                titleGrid.AddAttribute(6, "xs", 11);
                titleGrid.AddAttribute(7, "lg", 11);
                titleGrid.AddAttribute(8, "ChildContent", (RenderFragment)(logoItem =>
                {
                    logoItem.OpenComponent<MudStack>(9);
                    logoItem.AddAttribute(10, "Row", true);
                    logoItem.AddAttribute(11, "Justify", (Justify?)Justify.Center);
                    logoItem.AddAttribute(12, "Style", "width:100%;");
                    logoItem.AddAttribute(13, "ChildContent", (RenderFragment)(logos =>
                    {
                        logos.OpenComponent<MudImage>(14);
                        // The provider logo and the DalleRio template logo are each 150 wide, with
                        // the swap icon between them aligned to the vertical centre of the row.
                        logos.AddAttribute(15, "Src", BunnyCDNPublicPaths.ProviderIcons("wisteria-logo", "gif"));
                        logos.AddAttribute(16, "Width", (int?)150);
                        logos.CloseComponent();
                        logos.OpenComponent<MudIcon>(18);
                        logos.AddAttribute(19, "Icon", DalleRio.Application.Client.Icon.RightLeft.Solid);
                        logos.AddAttribute(20, "Class", "align-self-center");
                        logos.CloseComponent();
                        logos.OpenComponent<MudImage>(22);
                        logos.AddAttribute(23, "Src", BunnyCDNPublicPaths.DalleRioTemplateModeLogo(false));
                        logos.AddAttribute(24, "Width", (int?)150);
                        logos.CloseComponent();
                    }));
                    logoItem.CloseComponent();
                }));
                titleGrid.CloseComponent();
                titleGrid.OpenComponent<MudItem>(26);
                titleGrid.AddAttribute(27, "xs", 1);
                titleGrid.AddAttribute(28, "lg", 1);
                titleGrid.AddAttribute(29, "ChildContent", (RenderFragment)(closeItem =>
                {
                    closeItem.OpenComponent<MudIconButton>(30);
                    // The close icon calls Close from the base class directly, so dismissing the
                    // dialog here does not pass through the wizard or its submit button.
                    closeItem.AddAttribute(31, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, Close));
                    closeItem.AddAttribute(32, "Icon", DalleRio.Application.Client.Icon.Times.Solid);
                    closeItem.AddAttribute(33, "Variant", Variant.Text);
                    closeItem.CloseComponent();
                }));
                titleGrid.CloseComponent();
            }));
            title.CloseComponent();
        }));
        builder.AddAttribute(34, "DialogContent", (RenderFragment)(content =>
        {
            content.OpenComponent<MudGrid>(35);
            content.AddAttribute(36, "ChildContent", (RenderFragment)(contentGrid =>
            {
                // Empty 2-column cells, here and at the last item, centre the 8-column wizard on
                // large screens (2 + 8 + 2 = 12). On extra-small screens all three cells take 12
                // columns and stack, so the spacers become empty rows.
                contentGrid.OpenComponent<MudItem>(37);
                contentGrid.AddAttribute(38, "xs", 12);
                contentGrid.AddAttribute(39, "lg", 2);
                contentGrid.CloseComponent();
                contentGrid.OpenComponent<MudItem>(41);
                contentGrid.AddAttribute(42, "xs", 12);
                contentGrid.AddAttribute(43, "lg", 8);
                contentGrid.AddAttribute(44, "ChildContent", (RenderFragment)(wizardItem =>
                {
                    wizardItem.OpenComponent<MudWizard>(45);
                    wizardItem.AddAttribute(46, "ChildContent", (RenderFragment)(steps =>
                    {
                        steps.OpenComponent<MudWizardStep>(47);
                        // Steps are declared in order, setup then completion, each taking its
                        // configuration object from the base class.
                        steps.AddAttribute(48, "StepConfiguration", SetupStep);
                        steps.AddAttribute(49, "ChildContent", (RenderFragment)(setup =>
                        {
                            setup.OpenComponent<MudGrid>(50);
                            setup.AddAttribute(51, "Class", "align-center");
                            setup.AddAttribute(52, "ChildContent", (RenderFragment)(setupGrid =>
                            {
                                // AddLabel uses sequences 53 through 60, so the input cell starts
                                // at 62. The same eight-number gap follows the labels at 73 and
                                // 92.
                                AddLabel(setupGrid, 53, "DalleRio.Web.Components.Store.Settings.Wisteria.WisteriaSetupDialog.ClientId");

                                setupGrid.OpenComponent<MudItem>(62);
                                setupGrid.AddAttribute(63, "xs", 12);
                                setupGrid.AddAttribute(64, "md", 9);
                                setupGrid.AddAttribute(65, "Class", "loyalty-system-input-group");
                                setupGrid.AddAttribute(66, "ChildContent", (RenderFragment)(clientIdItem =>
                                {
                                    clientIdItem.OpenComponent<MudInput<string>>(67);
                                    clientIdItem.AddAttribute(68, "DisableUnderLine", true);
                                    // Only the client ID input asks for focus, so the cursor
                                    // starts in the first field of the setup step.
                                    clientIdItem.AddAttribute(69, "AutoFocus", true);
                                    clientIdItem.AddAttribute(70, "Value", WisteriaSettings.ClientId);
                                    // The callback stores the new text straight into
                                    // WisteriaSettings. Passing this as the receiver routes the
                                    // event through this component, and the Value attribute above
                                    // reads that stored text back on the next render.
                                    clientIdItem.AddAttribute(71, "ValueChanged", EventCallback.Factory.Create<string>(this, value => { WisteriaSettings.ClientId = value; }));
                                    clientIdItem.CloseComponent();
                                }));
                                setupGrid.CloseComponent();

                                AddLabel(setupGrid, 73, "DalleRio.Web.Components.Store.Settings.Wisteria.WisteriaSetupDialog.ClientSecret");

                                setupGrid.OpenComponent<MudItem>(82);
                                setupGrid.AddAttribute(83, "xs", 12);
                                setupGrid.AddAttribute(84, "md", 9);
                                setupGrid.AddAttribute(85, "Class", "loyalty-system-input-group");
                                setupGrid.AddAttribute(86, "ChildContent", (RenderFragment)(clientSecretItem =>
                                {
                                    // The secret uses the same plain MudInput as the client ID and
                                    // is shown as ordinary text.
                                    clientSecretItem.OpenComponent<MudInput<string>>(87);
                                    clientSecretItem.AddAttribute(88, "DisableUnderLine", true);
                                    clientSecretItem.AddAttribute(89, "Value", WisteriaSettings.ClientSecret);
                                    clientSecretItem.AddAttribute(90, "ValueChanged", EventCallback.Factory.Create<string>(this, value => { WisteriaSettings.ClientSecret = value; }));
                                    clientSecretItem.CloseComponent();
                                }));
                                setupGrid.CloseComponent();

                                AddLabel(setupGrid, 92, "DalleRio.Web.Components.Store.Settings.Wisteria.WisteriaSetupDialog.GroupingMode");

                                setupGrid.OpenComponent<MudItem>(101);
                                setupGrid.AddAttribute(102, "xs", 12);
                                setupGrid.AddAttribute(103, "md", 9);
                                setupGrid.AddAttribute(104, "Class", "loyalty-system-input-group");
                                setupGrid.AddAttribute(105, "ChildContent", (RenderFragment)(groupingItem =>
                                {
                                    // The select is typed on WisteriaGroupingMode, so Value and
                                    // ValueChanged carry the enum value itself rather than its
                                    // display text.
                                    groupingItem.OpenComponent<MudSelect<WisteriaGroupingMode>>(106);
                                    groupingItem.AddAttribute(107, "Variant", Variant.Text);
                                    groupingItem.AddAttribute(108, "Dense", true);
                                    groupingItem.AddAttribute(109, "Margin", Margin.Dense);
                                    groupingItem.AddAttribute(110, "Class", "no-label");
                                    groupingItem.AddAttribute(111, "Value", WisteriaSettings.GroupingMode);
                                    groupingItem.AddAttribute(112, "ValueChanged", EventCallback.Factory.Create<WisteriaGroupingMode>(this, value => { WisteriaSettings.GroupingMode = value; }));
                                    groupingItem.AddAttribute(113, "ChildContent", (RenderFragment)(options =>
                                    {
                                        // One option is emitted per entry of
                                        // WisteriaGroupingModes, in that collection's order. An
                                        // empty collection leaves the select with no options.
                                        foreach (var groupingMode in WisteriaGroupingModes)
                                        {
                                            // Every iteration reuses sequences 114 to 117, which
                                            // is allowed for frames repeated in a loop. Without
                                            // keys the renderer pairs options by position, so
                                            // reordering the collection between renders updates
                                            // existing options in place instead of moving them.
                                            options.OpenComponent<MudSelectItem<WisteriaGroupingMode>>(114);
                                            options.AddAttribute(115, "Value", groupingMode);
                                            options.AddAttribute(116, "ChildContent", (RenderFragment)(option =>
                                            {
                                                // The option text is L looked up under the enum
                                                // value's fully qualified name from EnumExtensions,
                                                // so each grouping mode is shown through its own
                                                // key.
                                                option.AddContent(117, (string)L[EnumExtensions.GetFullyQualifiedName(groupingMode)]);
                                            }));
                                            options.CloseComponent();
                                        }
                                    }));
                                    groupingItem.CloseComponent();
                                }));
                                setupGrid.CloseComponent();
                            }));
                            setup.CloseComponent();
                        }));
                        steps.CloseComponent();

                        steps.OpenComponent<MudWizardStep>(119);
                        // CompleteStep from the base class configures the summary step that
                        // follows the setup step.
                        steps.AddAttribute(120, "StepConfiguration", CompleteStep);
                        steps.AddAttribute(121, "ChildContent", (RenderFragment)(complete =>
                        {
                            complete.OpenComponent<MudPaper>(122);
                            complete.AddAttribute(123, "Elevation", 0);
                            complete.AddAttribute(124, "Class", "pa-4");
                            complete.AddAttribute(125, "ChildContent", (RenderFragment)(paper =>
                            {
                                paper.OpenComponent<MudGrid>(126);
                                paper.AddAttribute(127, "Class", "align-center");
                                paper.AddAttribute(128, "ChildContent", (RenderFragment)(summaryGrid =>
                                {
                                    // Summary rows again take eight-number blocks: label 129–136,
                                    // value 138–145, label 147–154 and value 156–163. This is why
                                    // the submit button fragment starts at 164.
                                    AddLabel(summaryGrid, 129, "DalleRio.Web.Components.Store.Settings.Wisteria.WisteriaSetupDialog.ClientId");
                                    AddValue(summaryGrid, 138, WisteriaSettings.ClientId);
                                    AddLabel(summaryGrid, 147, "DalleRio.Web.Components.Store.Settings.Wisteria.WisteriaSetupDialog.ClientSecret");
                                    AddValue(summaryGrid, 156, WisteriaSettings.ClientSecret);
                                }));
                                paper.CloseComponent();
                            }));
                            complete.CloseComponent();
                        }));
                        steps.CloseComponent();
                    }));
                    // The save button is passed to MudWizard as its MudWizardSubmitButton fragment
                    // rather than as a step, so where and when it appears is left to the wizard.
                    wizardItem.AddAttribute(164, "MudWizardSubmitButton", (RenderFragment)(submit =>
                    {
                        submit.OpenComponent<MudButton>(165);
                        submit.AddAttribute(166, "Color", MudBlazor.Color.Primary);
                        submit.AddAttribute(167, "FullWidth", true);
                        submit.AddAttribute(168, "Variant", Variant.Filled);
                        // Save from the base class handles the click, and this file attaches no
                        // other submit logic.
                        submit.AddAttribute(169, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, Save));
                        submit.AddAttribute(170, "ChildContent", (RenderFragment)(buttonText =>
                        {
                            buttonText.AddContent(171, (string)L["DalleRio.Web.Components.Store.Settings.Wisteria.WisteriaSetupDialog.SaveButton"]);
                        }));
                        submit.CloseComponent();
                    }));
                    wizardItem.CloseComponent();
                }));
                contentGrid.CloseComponent();
                contentGrid.OpenComponent<MudItem>(173);
                contentGrid.AddAttribute(174, "xs", 12);
                contentGrid.AddAttribute(175, "lg", 2);
                contentGrid.CloseComponent();
            }));
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }
    #endregion
    #region --Private methods--
    /// <summary>
    /// Emits a bold label cell that is 12 columns wide on extra-small screens and 3 wide from md
    /// up, pairing with a 9-column editor or value to fill a 12-column row. It uses sequence
    /// through sequence + 7 across its nested builders, so callers keep that whole block free; with
    /// 53 it spans 53 to 60.
    /// </summary>
    private void AddLabel(RenderTreeBuilder builder, int sequence, string key)
    {
        builder.OpenComponent<MudItem>(sequence);
        builder.AddAttribute(sequence + 1, "xs", 12);
        builder.AddAttribute(sequence + 2, "md", 3);
        builder.AddAttribute(sequence + 3, "ChildContent", (RenderFragment)(item =>
        {
            item.OpenComponent<MudText>(sequence + 4);
            item.AddAttribute(sequence + 5, "ChildContent", (RenderFragment)(text =>
            {
                // The raw b element inside MudText makes the localized label bold without a
                // separate typography style.
                text.OpenElement(sequence + 6, "b");
                text.AddContent(sequence + 7, (string)L[key]);
                text.CloseElement();
            }));
            item.CloseComponent();
        }));
        builder.CloseComponent();
    }
    /// <summary>
    /// Emits the 9-column partner of AddLabel, showing value as plain text with the same
    /// input-group class as the setup editors. It also uses sequence through sequence + 7, so with
    /// 138 it spans 138 to 145.
    /// </summary>
    private void AddValue(RenderTreeBuilder builder, int sequence, string value)
    {
        builder.OpenComponent<MudItem>(sequence);
        builder.AddAttribute(sequence + 1, "xs", 12);
        builder.AddAttribute(sequence + 2, "md", 9);
        builder.AddAttribute(sequence + 3, "Class", "loyalty-system-input-group");
        builder.AddAttribute(sequence + 4, "ChildContent", (RenderFragment)(item =>
        {
            item.OpenComponent<MudText>(sequence + 5);
            item.AddAttribute(sequence + 6, "ChildContent", (RenderFragment)(text =>
            {
                // The value is added as text content, so any markup characters in it are encoded
                // rather than rendered as HTML.
                text.AddContent(sequence + 7, value);
            }));
            item.CloseComponent();
        }));
        builder.CloseComponent();
    }
    #endregion
}
