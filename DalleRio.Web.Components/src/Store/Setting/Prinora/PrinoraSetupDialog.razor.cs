/*
 * Renders a setup dialog for Prinora settings in C# rather than Razor markup: a MudDialog whose
 * title shows two logos and a close button, and whose body hosts a three-step wizard. The first
 * step is a credentials form. Its inputs read PrinoraSettingsModel and write back through
 * IsValidForm, and a status alert below them is driven by GetStatus, Errors, IsConnecting and
 * PrinoraSettingsModel.IsConnected. The second step forwards three options to PrinoraOptions, and
 * the third shows a fixed completion message. The model, step configurations, Cancel, Submit,
 * password toggling and the captured form reference all come from PrinoraSetupDialogBase, so this
 * class only builds the render tree from that state on each render.
 */
using System;
using System.Linq.Expressions;
using DalleRio.Application.Client;
using DalleRio.Application.Client.Components.Buttons;
using DalleRio.Application.Client.Components.Mud.Form;
using DalleRio.Application.Client.Components.Mud.Wizard;
using DalleRio.Application.Client.Components.Mud.Wizard.Step;
using DalleRio.Web.Components.Store.Setting.Model;
using DalleRio.Web.Domain.Enums.Prinora;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;

namespace DalleRio.Web.Components.Store.Setting.Prinora
{
    /// <summary>
    /// Declares no fields beyond three constants, so every value shown is read from the base class
    /// at render time and reflects its state on that render.
    /// </summary>
    public class PrinoraSetupDialog : PrinoraSetupDialogBase
    {
        /// <summary>
        /// Prepended to every key passed to L, so the suffix "Close" becomes the full key ending in
        /// "PrinoraSetupDialog.Close". Because this is a literal, renaming or moving the class does
        /// not change any key.
        /// </summary>
        private const string LocalizationPrefix = "DalleRio.Web.Components.Store.Setting.Prinora.PrinoraSetupDialog.";
        /// <summary>
        /// Applied both to the outer MudItem of every field row and to the inner MudItem that holds
        /// the input.
        /// </summary>
        private const string InputGroupClass = "loyalty-system-input-group";
        /// <summary>
        /// Inline style shared by the three guide paragraphs in the first step.
        /// </summary>
        private const string GuideStyle = "background:#F5F6F8;";

        /// <summary>
        /// Every Open call is closed in the same lambda before its parent is closed. Sequence
        /// numbers are literals tied to source positions, except in BuildLabel, which derives them
        /// from a constant argument. Blazor's diff matches frames by sequence, so giving two
        /// different frames the same number outside a loop would make it patch the wrong nodes.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudDialog>(0);
            builder.AddAttribute(1, "Class", "pa-4");
            // TitleContent and DialogContent are RenderFragment parameters. Each lambda gets its
            // own builder, which is why the builder name changes at every nesting level.
            builder.AddAttribute(2, "TitleContent", (RenderFragment)(title =>
            {
                title.OpenComponent<MudGrid>(3);
                title.AddAttribute(4, "ChildContent", (RenderFragment)(titleGrid =>
                {
                    titleGrid.OpenComponent<MudItem>(5);
                    // The logos take 11 of 12 grid columns and the close button item takes the
                    // remaining 1, so the row is full at both xs and md.
                    titleGrid.AddAttribute(6, "xs", 11);
                    titleGrid.AddAttribute(7, "md", 11);
                    titleGrid.AddAttribute(8, "ChildContent", (RenderFragment)(logoItem =>
                    {
                        logoItem.OpenComponent<MudStack>(9);
                        logoItem.AddAttribute(10, "Row", true);
                        // The casts give the attribute values the nullable enum types of the
                        // MudStack parameters they fill.
                        logoItem.AddAttribute(11, "Justify", (Justify?)Justify.Center);
                        logoItem.AddAttribute(12, "Style", "width:100%;");
                        logoItem.AddAttribute(13, "AlignItems", (AlignItems?)AlignItems.Center);
                        logoItem.AddAttribute(14, "ChildContent", (RenderFragment)(logoStack =>
                        {
                            logoStack.OpenComponent<MudImage>(15);
                            // Both logos are 150 px wide and sit on either side of the arrows
                            // icon. Each Src is built by a BunnyCDNPublicPaths helper.
                            logoStack.AddAttribute(16, "Src", BunnyCDNPublicPaths.ProviderIcons("prinora-logo", "png"));
                            logoStack.AddAttribute(17, "Width", (int?)150);
                            logoStack.CloseComponent();

                            // Sequence 18 and, further down, 23 are never used. Gaps do no harm,
                            // because only uniqueness and order among siblings matter to the diff.
                            logoStack.OpenComponent<MudText>(19);
                            logoStack.AddAttribute(20, "ChildContent", (RenderFragment)(arrows =>
                            {
                                arrows.OpenComponent<MudIcon>(21);
                                arrows.AddAttribute(22, "Icon", DalleRio.Application.Client.Icon.RightLeft.Solid);
                                arrows.CloseComponent();
                            }));
                            logoStack.CloseComponent();

                            logoStack.OpenComponent<MudImage>(24);
                            logoStack.AddAttribute(25, "Src", BunnyCDNPublicPaths.DalleRioTemplateModeLogo(false));
                            logoStack.AddAttribute(26, "Width", (int?)150);
                            logoStack.CloseComponent();
                        }));
                        logoItem.CloseComponent();
                    }));
                    titleGrid.CloseComponent();

                    titleGrid.OpenComponent<MudItem>(28);
                    titleGrid.AddAttribute(29, "xs", 1);
                    titleGrid.AddAttribute(30, "md", 1);
                    titleGrid.AddAttribute(31, "ChildContent", (RenderFragment)(closeItem =>
                    {
                        closeItem.OpenComponent<MudIconButton>(32);
                        // Clicking the close icon runs Cancel from the base class. The
                        // parameterless Action means the MouseEventArgs are ignored.
                        closeItem.AddAttribute(33, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, new Action(Cancel)));
                        closeItem.AddAttribute(34, "Icon", DalleRio.Application.Client.Icon.Times.Solid);
                        closeItem.AddAttribute(35, "Variant", Variant.Text);
                        closeItem.CloseComponent();
                    }));
                    titleGrid.CloseComponent();
                }));
                title.CloseComponent();
            }));
            builder.AddAttribute(36, "DialogContent", (RenderFragment)(content =>
            {
                content.OpenComponent<MudGrid>(37);
                content.AddAttribute(38, "ChildContent", (RenderFragment)(contentGrid =>
                {
                    // Empty 2-column spacers on both sides of the 8-column wizard centre it at md
                    // and wider (2 + 8 + 2 = 12). At xs every item spans 12 columns, so the
                    // spacers become empty rows above and below the wizard.
                    contentGrid.OpenComponent<MudItem>(39);
                    contentGrid.AddAttribute(40, "xs", 12);
                    contentGrid.AddAttribute(41, "md", 2);
                    contentGrid.CloseComponent();

                    contentGrid.OpenComponent<MudItem>(43);
                    contentGrid.AddAttribute(44, "xs", 12);
                    contentGrid.AddAttribute(45, "md", 8);
                    contentGrid.AddAttribute(46, "ChildContent", (RenderFragment)(wizardItem =>
                    {
                        wizardItem.OpenComponent<MudWizard>(47);
                        wizardItem.AddAttribute(48, "HideNavigationBar", true);
                        wizardItem.AddAttribute(49, "ChildContent", (RenderFragment)(steps =>
                        {
                            steps.OpenComponent<MudWizardStep>(50);
                            // Each step takes its configuration object from the base class and its
                            // body from a method group. The cast to RenderFragment works because
                            // each Build method takes a single RenderTreeBuilder.
                            steps.AddAttribute(51, "StepConfiguration", SetupStep);
                            steps.AddAttribute(52, "ChildContent", (RenderFragment)BuildSetupStep);
                            steps.CloseComponent();

                            // The jumps to 270 and 283 leave room for the helper methods' numbers:
                            // BuildSetupStep uses 53 to 268, and BuildOptionsStep uses 273 to 281.
                            // This keeps every literal in the class distinct.
                            steps.OpenComponent<MudWizardStep>(270);
                            steps.AddAttribute(271, "StepConfiguration", OptionsStep);
                            steps.AddAttribute(272, "ChildContent", (RenderFragment)BuildOptionsStep);
                            steps.CloseComponent();

                            steps.OpenComponent<MudWizardStep>(283);
                            steps.AddAttribute(284, "StepConfiguration", CompleteStep);
                            steps.AddAttribute(285, "ChildContent", (RenderFragment)BuildCompleteStep);
                            steps.CloseComponent();
                        }));
                        // Supplies the wizard's submit control as a OneClickButton. Its label is
                        // the value from L for the "Close" key, and its click runs Submit from the
                        // base class.
                        wizardItem.AddAttribute(314, "MudWizardSubmitButton", (RenderFragment)(submit =>
                        {
                            submit.OpenComponent<OneClickButton>(315);
                            submit.AddAttribute(316, "Variant", Variant.Filled);
                            submit.AddAttribute(317, "Color", Color.Primary);
                            submit.AddAttribute(318, "OnClick", EventCallback.Factory.Create(this, new Action(Submit)));
                            submit.AddAttribute(319, "ChildContent", (RenderFragment)(submitText =>
                            {
                                submitText.AddContent(320, L[LocalizationPrefix + "Close"].Value);
                            }));
                            submit.CloseComponent();
                        }));
                        wizardItem.CloseComponent();
                    }));
                    contentGrid.CloseComponent();

                    contentGrid.OpenComponent<MudItem>(322);
                    contentGrid.AddAttribute(323, "xs", 12);
                    contentGrid.AddAttribute(324, "md", 2);
                    contentGrid.CloseComponent();
                }));
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Builds the credentials form for the first step. Input values are read from
        /// PrinoraSettingsModel and written back through the ValueChanged callbacks, not through
        /// two-way binding.
        /// </summary>
        private void BuildSetupStep(RenderTreeBuilder step)
        {
            // The form is typed to PrinoraSettings and bound to PrinoraSettingsModel through Item.
            // The two CanClick flags are passed as false.
            step.OpenComponent<ApplicationMudForm<PrinoraSettings>>(53);
            step.AddAttribute(54, "Item", PrinoraSettingsModel);
            step.AddAttribute(55, "CanClickSubmitButton", false);
            step.AddAttribute(56, "CanClickBackButton", false);
            // The form's context parameter is not used. Every field reads PrinoraSettingsModel
            // directly, so the form's Item and the fields must stay the same object.
            step.AddAttribute(58, "ChildContent", (RenderFragment<PrinoraSettings>)(context => form =>
            {
                form.OpenComponent<MudGrid>(59);
                form.AddAttribute(60, "Class", "align-center");
                form.AddAttribute(61, "ChildContent", (RenderFragment)(fields =>
                {
                    fields.OpenComponent<MudItem>(62);
                    fields.AddAttribute(63, "xs", 12);
                    fields.AddAttribute(64, "md", 6);
                    fields.AddAttribute(65, "ChildContent", (RenderFragment)(infoItem =>
                    {
                        // Opens an external page in a new tab through Target "_blank". The label
                        // comes from the "InfoButton" key.
                        infoItem.OpenComponent<MudButton>(66);
                        infoItem.AddAttribute(67, "Variant", Variant.Outlined);
                        infoItem.AddAttribute(68, "Target", "_blank");
                        infoItem.AddAttribute(69, "Href", "https://prinora.com/");
                        infoItem.AddAttribute(70, "EndIcon", DalleRio.Application.Client.Icon.ArrowUpRightFromSquare.Solid);
                        infoItem.AddAttribute(71, "ChildContent", (RenderFragment)(infoText =>
                        {
                            infoText.AddContent(72, L[LocalizationPrefix + "InfoButton"].Value);
                        }));
                        infoItem.CloseComponent();
                    }));
                    fields.CloseComponent();

                    fields.OpenComponent<MudItem>(74);
                    fields.AddAttribute(75, "xs", 12);
                    fields.AddAttribute(76, "ChildContent", (RenderFragment)(guideItem =>
                    {
                        // The first of three guide paragraphs, each in its own full-width item
                        // with the shared GuideStyle. Guide.1 and Guide.2 are added as plain text,
                        // so Blazor encodes any markup in them.
                        guideItem.OpenComponent<MudText>(77);
                        guideItem.AddAttribute(78, "Class", "pa-4");
                        guideItem.AddAttribute(79, "Style", GuideStyle);
                        guideItem.AddAttribute(80, "ChildContent", (RenderFragment)(guideText =>
                        {
                            guideText.AddContent(81, L[LocalizationPrefix + "Guide.1"].Value);
                        }));
                        guideItem.CloseComponent();
                    }));
                    fields.CloseComponent();

                    fields.OpenComponent<MudItem>(83);
                    fields.AddAttribute(84, "xs", 12);
                    fields.AddAttribute(85, "ChildContent", (RenderFragment)(guideItem =>
                    {
                        guideItem.OpenComponent<MudText>(86);
                        guideItem.AddAttribute(87, "Class", "pa-4");
                        guideItem.AddAttribute(88, "Style", GuideStyle);
                        guideItem.AddAttribute(89, "ChildContent", (RenderFragment)(guideText =>
                        {
                            guideText.AddContent(90, L[LocalizationPrefix + "Guide.2"].Value);
                        }));
                        guideItem.CloseComponent();
                    }));
                    fields.CloseComponent();

                    fields.OpenComponent<MudItem>(92);
                    fields.AddAttribute(93, "xs", 12);
                    fields.AddAttribute(94, "ChildContent", (RenderFragment)(guideItem =>
                    {
                        guideItem.OpenComponent<MudText>(95);
                        guideItem.AddAttribute(96, "Class", "pa-4");
                        guideItem.AddAttribute(97, "Style", GuideStyle);
                        guideItem.AddAttribute(98, "ChildContent", (RenderFragment)(guideText =>
                        {
                            // The Guide.3 value is used as a format string. {0} and {1} are
                            // replaced by an opening anchor tag and its closing tag, and
                            // MarkupString makes Blazor emit the result as raw HTML instead of
                            // encoding it. The translated text must place the link words between
                            // {0} and {1}. A placeholder like {2}, or an unpaired brace, makes
                            // string.Format throw FormatException and breaks rendering of this
                            // step.
                            guideText.AddContent(99, new MarkupString(string.Format(
                                L[LocalizationPrefix + "Guide.3"].Value,
                                "<a target='_blank' style='color:blue!important;' href='https://support.prinora.com/nl/hoe-kan-ik-contact-opnemen-met-prinora-support'>",
                                "</a>")));
                        }));
                        guideItem.CloseComponent();
                    }));
                    fields.CloseComponent();

                    fields.OpenComponent<MudItem>(101);
                    fields.AddAttribute(102, "xs", 12);
                    fields.AddAttribute(103, "Class", InputGroupClass);
                    fields.AddAttribute(104, "ChildContent", (RenderFragment)(row =>
                    {
                        row.OpenComponent<MudGrid>(105);
                        row.AddAttribute(106, "ChildContent", (RenderFragment)(rowGrid =>
                        {
                            // BuildLabel writes the 4-column label item using sequence numbers 107
                            // to 114, which is why the input item that follows starts at 116.
                            BuildLabel(rowGrid, 107, "CustomerName");

                            rowGrid.OpenComponent<MudItem>(116);
                            rowGrid.AddAttribute(117, "xs", 12);
                            rowGrid.AddAttribute(118, "md", 8);
                            rowGrid.AddAttribute(119, "Class", InputGroupClass);
                            rowGrid.AddAttribute(120, "ChildContent", (RenderFragment)(inputItem =>
                            {
                                // CustomerName uses MudInput with Immediate and no debounce, so
                                // every keystroke goes through ValueChanged. Username and Password
                                // use MudTextField with a debounce.
                                inputItem.OpenComponent<MudInput<string>>(121);
                                inputItem.AddAttribute(122, "Value", PrinoraSettingsModel.CustomerName);
                                // The callback does not assign the model directly. It passes an
                                // assignment lambda to IsValidForm from the base class, and all
                                // five credential fields do the same. A new field should follow
                                // the same pattern so it goes through the same path.
                                inputItem.AddAttribute(123, "ValueChanged", EventCallback.Factory.Create<string>(this, new Action<string>(e => IsValidForm(() => { PrinoraSettingsModel.CustomerName = e; }))));
                                // For gives MudBlazor an expression pointing at the model
                                // property, which the component uses to associate validation with
                                // this field. It must name the same property that ValueChanged
                                // writes.
                                inputItem.AddAttribute(124, "For", (Expression<Func<string>>)(() => PrinoraSettingsModel.CustomerName));
                                inputItem.AddAttribute(125, "Style", "width:100%!important;");
                                inputItem.AddAttribute(126, "Placeholder", L[LocalizationPrefix + "CustomerName.Label"].Value);
                                // Only this first field has AutoFocus, so the cursor starts in the
                                // customer name when the step renders.
                                inputItem.AddAttribute(127, "AutoFocus", true);
                                inputItem.AddAttribute(128, "Immediate", true);
                                inputItem.CloseComponent();
                            }));
                            rowGrid.CloseComponent();
                        }));
                        row.CloseComponent();
                    }));
                    fields.CloseComponent();

                    fields.OpenComponent<MudItem>(130);
                    fields.AddAttribute(131, "xs", 12);
                    fields.AddAttribute(132, "Class", InputGroupClass);
                    fields.AddAttribute(133, "ChildContent", (RenderFragment)(row =>
                    {
                        row.OpenComponent<MudGrid>(134);
                        row.AddAttribute(135, "ChildContent", (RenderFragment)(rowGrid =>
                        {
                            BuildLabel(rowGrid, 136, "Username");

                            rowGrid.OpenComponent<MudItem>(145);
                            rowGrid.AddAttribute(146, "xs", 12);
                            rowGrid.AddAttribute(147, "md", 8);
                            rowGrid.AddAttribute(148, "Class", InputGroupClass);
                            rowGrid.AddAttribute(149, "ChildContent", (RenderFragment)(inputItem =>
                            {
                                inputItem.OpenComponent<MudTextField<string>>(150);
                                inputItem.AddAttribute(151, "Value", PrinoraSettingsModel.Username);
                                inputItem.AddAttribute(152, "ValueChanged", EventCallback.Factory.Create<string>(this, new Action<string>(e => IsValidForm(() => { PrinoraSettingsModel.Username = e; }))));
                                inputItem.AddAttribute(153, "For", (Expression<Func<string>>)(() => PrinoraSettingsModel.Username));
                                inputItem.AddAttribute(154, "Style", "width:100%!important; margin-top: -5px;");
                                inputItem.AddAttribute(155, "Placeholder", L[LocalizationPrefix + "Username.Label"].Value);
                                // With a 500 ms debounce, typing "abc" quickly raises ValueChanged
                                // once with "abc" after the pause, rather than three times with
                                // "a", "ab" and "abc".
                                inputItem.AddAttribute(156, "DebounceInterval", 500d);
                                inputItem.AddAttribute(157, "Immediate", true);
                                inputItem.CloseComponent();
                            }));
                            rowGrid.CloseComponent();
                        }));
                        row.CloseComponent();
                    }));
                    fields.CloseComponent();

                    fields.OpenComponent<MudItem>(159);
                    fields.AddAttribute(160, "xs", 12);
                    fields.AddAttribute(161, "Class", InputGroupClass);
                    fields.AddAttribute(162, "ChildContent", (RenderFragment)(row =>
                    {
                        row.OpenComponent<MudGrid>(163);
                        row.AddAttribute(164, "ChildContent", (RenderFragment)(rowGrid =>
                        {
                            BuildLabel(rowGrid, 165, "Password");

                            rowGrid.OpenComponent<MudItem>(174);
                            rowGrid.AddAttribute(175, "xs", 12);
                            rowGrid.AddAttribute(176, "md", 8);
                            rowGrid.AddAttribute(177, "Class", InputGroupClass);
                            rowGrid.AddAttribute(178, "ChildContent", (RenderFragment)(inputItem =>
                            {
                                inputItem.OpenComponent<MudTextField<string>>(179);
                                inputItem.AddAttribute(180, "Value", PrinoraSettingsModel.Password);
                                inputItem.AddAttribute(181, "ValueChanged", EventCallback.Factory.Create<string>(this, new Action<string>(e => IsValidForm(() => { PrinoraSettingsModel.Password = e; }))));
                                inputItem.AddAttribute(182, "For", (Expression<Func<string>>)(() => PrinoraSettingsModel.Password));
                                inputItem.AddAttribute(183, "Style", "width:100%!important; margin-top: -5px;");
                                // PasswordInput and PasswordInputIcon are read on each render.
                                // After the adornment click runs TogglePasswordView, the next
                                // render picks up whatever values it leaves, which changes both
                                // the input type and the icon together.
                                inputItem.AddAttribute(184, "InputType", PasswordInput);
                                inputItem.AddAttribute(185, "Adornment", Adornment.End);
                                inputItem.AddAttribute(186, "AdornmentIcon", PasswordInputIcon);
                                inputItem.AddAttribute(187, "OnAdornmentClick", EventCallback.Factory.Create<MouseEventArgs>(this, new Action(TogglePasswordView)));
                                inputItem.AddAttribute(188, "Placeholder", L[LocalizationPrefix + "Password.Label"].Value);
                                inputItem.AddAttribute(189, "DebounceInterval", 500d);
                                inputItem.AddAttribute(190, "Immediate", true);
                                inputItem.CloseComponent();
                            }));
                            rowGrid.CloseComponent();
                        }));
                        row.CloseComponent();
                    }));
                    fields.CloseComponent();

                    fields.OpenComponent<MudItem>(192);
                    fields.AddAttribute(193, "xs", 12);
                    fields.AddAttribute(194, "Class", InputGroupClass);
                    fields.AddAttribute(195, "ChildContent", (RenderFragment)(row =>
                    {
                        row.OpenComponent<MudGrid>(196);
                        row.AddAttribute(197, "ChildContent", (RenderFragment)(rowGrid =>
                        {
                            BuildLabel(rowGrid, 198, "BranchNumber");

                            rowGrid.OpenComponent<MudItem>(207);
                            rowGrid.AddAttribute(208, "xs", 12);
                            rowGrid.AddAttribute(209, "md", 8);
                            rowGrid.AddAttribute(210, "Class", InputGroupClass);
                            rowGrid.AddAttribute(211, "ChildContent", (RenderFragment)(inputItem =>
                            {
                                // BranchNumber and RegisterID are bound as int. The component
                                // type, the ValueChanged type and the For expression type must all
                                // stay int together.
                                inputItem.OpenComponent<MudInput<int>>(212);
                                inputItem.AddAttribute(213, "Value", PrinoraSettingsModel.BranchNumber);
                                inputItem.AddAttribute(214, "ValueChanged", EventCallback.Factory.Create<int>(this, new Action<int>(e => IsValidForm(() => { PrinoraSettingsModel.BranchNumber = e; }))));
                                inputItem.AddAttribute(215, "For", (Expression<Func<int>>)(() => PrinoraSettingsModel.BranchNumber));
                                inputItem.AddAttribute(216, "Style", "width:100%!important;");
                                inputItem.AddAttribute(217, "Placeholder", L[LocalizationPrefix + "BranchNumber.Label"].Value);
                                inputItem.AddAttribute(218, "Immediate", true);
                                inputItem.CloseComponent();
                            }));
                            rowGrid.CloseComponent();
                        }));
                        row.CloseComponent();
                    }));
                    fields.CloseComponent();

                    fields.OpenComponent<MudItem>(220);
                    fields.AddAttribute(221, "xs", 12);
                    fields.AddAttribute(222, "Class", InputGroupClass);
                    fields.AddAttribute(223, "ChildContent", (RenderFragment)(row =>
                    {
                        row.OpenComponent<MudGrid>(224);
                        row.AddAttribute(225, "ChildContent", (RenderFragment)(rowGrid =>
                        {
                            BuildLabel(rowGrid, 226, "RegisterID");

                            rowGrid.OpenComponent<MudItem>(235);
                            rowGrid.AddAttribute(236, "xs", 12);
                            rowGrid.AddAttribute(237, "md", 8);
                            rowGrid.AddAttribute(238, "Class", InputGroupClass);
                            rowGrid.AddAttribute(239, "ChildContent", (RenderFragment)(inputItem =>
                            {
                                inputItem.OpenComponent<MudInput<int>>(240);
                                inputItem.AddAttribute(241, "Value", PrinoraSettingsModel.RegisterID);
                                inputItem.AddAttribute(242, "ValueChanged", EventCallback.Factory.Create<int>(this, new Action<int>(e => IsValidForm(() => { PrinoraSettingsModel.RegisterID = e; }))));
                                inputItem.AddAttribute(243, "For", (Expression<Func<int>>)(() => PrinoraSettingsModel.RegisterID));
                                inputItem.AddAttribute(244, "Style", "width:100%!important;");
                                inputItem.AddAttribute(245, "Placeholder", L[LocalizationPrefix + "RegisterID.Label"].Value);
                                inputItem.AddAttribute(246, "Immediate", true);
                                inputItem.CloseComponent();

                                // GetStatus is called while this fragment renders. The first item
                                // of its tuple sets the alert's Severity and the second sets its
                                // Icon, while BuildStatusContent picks the text. All three read
                                // the same base-class state on the same render, so colour, icon
                                // and message stay in step.
                                var status = GetStatus();
                                inputItem.OpenComponent<MudAlert>(247);
                                inputItem.AddAttribute(248, "Severity", status.Item1);
                                inputItem.AddAttribute(249, "Icon", status.Item2);
                                inputItem.AddAttribute(250, "Style", "margin-top:5px;");
                                // The alert body is a method group, so the status text is worked
                                // out each time the alert renders, not once when the fragment is
                                // created.
                                inputItem.AddAttribute(251, "ChildContent", (RenderFragment)BuildStatusContent);
                                inputItem.CloseComponent();
                            }));
                            rowGrid.CloseComponent();
                        }));
                        row.CloseComponent();
                    }));
                    fields.CloseComponent();
                }));
                form.CloseComponent();
            }));
            // The reference capture comes after all of the form's attributes. RenderTreeBuilder
            // accepts attributes only directly after the open frame or another attribute, so
            // adding one after this capture would throw. The captured instance lands in
            // ApplicationMudFormRef once the form is rendered.
            step.AddComponentReferenceCapture(268, reference => ApplicationMudFormRef = (ApplicationMudForm<PrinoraSettings>)reference);
            step.CloseComponent();
        }

        /// <summary>
        /// Writes a label column, 12 wide at xs and 4 at md, whose bold text is the value from L
        /// for LocalizationPrefix plus key. It uses eight consecutive sequence numbers, from
        /// sequence through sequence + 7. With 198, for example, it uses 198 to 205, and the
        /// BranchNumber input item then starts at 207. Numbers computed here stay stable between
        /// renders because every caller passes a constant.
        /// </summary>
        private void BuildLabel(RenderTreeBuilder rowGrid, int sequence, string key)
        {
            rowGrid.OpenComponent<MudItem>(sequence);
            rowGrid.AddAttribute(sequence + 1, "xs", 12);
            rowGrid.AddAttribute(sequence + 2, "md", 4);
            rowGrid.AddAttribute(sequence + 3, "ChildContent", (RenderFragment)(labelItem =>
            {
                labelItem.OpenComponent<MudText>(sequence + 4);
                labelItem.AddAttribute(sequence + 5, "ChildContent", (RenderFragment)(label =>
                {
                    label.OpenElement(sequence + 6, "b");
                    label.AddContent(sequence + 7, L[LocalizationPrefix + key].Value);
                    label.CloseElement();
                }));
                labelItem.CloseComponent();
            }));
            rowGrid.CloseComponent();
        }

        /// <summary>
        /// Errors take precedence: when Errors holds any entries, each becomes its own caption line
        /// and no connection text is shown. Otherwise at most one of three status texts is chosen
        /// from IsConnecting and PrinoraSettingsModel.IsConnected. When both are true, no branch
        /// matches and the alert has no text.
        /// </summary>
        private void BuildStatusContent(RenderTreeBuilder alert)
        {
            if (Errors.Count > 0)
            {
                // Every error line reuses sequences 252 to 255. Repeating the same numbers inside
                // a loop is the usual Blazor pattern, and the diff pairs lines by their order.
                foreach (var error in Errors)
                {
                    alert.OpenComponent<MudText>(252);
                    alert.AddAttribute(253, "Typo", Typo.caption);
                    alert.AddAttribute(254, "ChildContent", (RenderFragment)(errorText =>
                    {
                        errorText.AddContent(255, error);
                    }));
                    alert.CloseComponent();
                }
            }
            else if (!IsConnecting && !PrinoraSettingsModel.IsConnected)
            {
                // Reached only with no errors, IsConnecting false and the model not connected.
                alert.OpenComponent<MudText>(256);
                alert.AddAttribute(257, "Typo", Typo.caption);
                alert.AddAttribute(258, "ChildContent", (RenderFragment)(statusText =>
                {
                    statusText.AddContent(259, L[LocalizationPrefix + "Status.NotConnected"].Value);
                }));
                alert.CloseComponent();
            }
            else if (IsConnecting && !PrinoraSettingsModel.IsConnected)
            {
                // Reached only with no errors while IsConnecting is true and the model is not yet
                // connected.
                alert.OpenComponent<MudText>(260);
                alert.AddAttribute(261, "Typo", Typo.caption);
                alert.AddAttribute(262, "ChildContent", (RenderFragment)(statusText =>
                {
                    statusText.AddContent(263, L[LocalizationPrefix + "Status.Connecting"].Value);
                }));
                alert.CloseComponent();
            }
            else if (!IsConnecting && PrinoraSettingsModel.IsConnected)
            {
                // Reached only with no errors, IsConnecting false and the model connected.
                alert.OpenComponent<MudText>(264);
                alert.AddAttribute(265, "Typo", Typo.caption);
                alert.AddAttribute(266, "ChildContent", (RenderFragment)(statusText =>
                {
                    statusText.AddContent(267, L[LocalizationPrefix + "Status.Connected"].Value);
                }));
                alert.CloseComponent();
            }
        }

        /// <summary>
        /// Hosts the PrinoraOptions component. Each of the three options is passed as a value plus a
        /// Changed callback, so the component reports changes and this dialog writes them into
        /// PrinoraSettingsModel.
        /// </summary>
        private void BuildOptionsStep(RenderTreeBuilder step)
        {
            step.OpenComponent<MudGrid>(273);
            step.AddAttribute(274, "ChildContent", (RenderFragment)(optionsGrid =>
            {
                optionsGrid.OpenComponent<PrinoraOptions>(275);
                optionsGrid.AddAttribute(276, "EmployeeCreationType", PrinoraSettingsModel.EmployeeCreationType);
                // These Changed callbacks assign straight to the model and do not pass through
                // IsValidForm, unlike the credential fields in the first step.
                optionsGrid.AddAttribute(277, "EmployeeCreationTypeChanged", EventCallback.Factory.Create<EmployeeCreationTypes>(this, new Action<EmployeeCreationTypes>(value => PrinoraSettingsModel.EmployeeCreationType = value)));
                optionsGrid.AddAttribute(278, "EmployeeClockInAndOutType", PrinoraSettingsModel.EmployeeClockInAndOutType);
                optionsGrid.AddAttribute(279, "EmployeeClockInAndOutTypeChanged", EventCallback.Factory.Create<EmployeeClockInAndOutTypes>(this, new Action<EmployeeClockInAndOutTypes>(value => PrinoraSettingsModel.EmployeeClockInAndOutType = value)));
                optionsGrid.AddAttribute(280, "SendFinancialInfoToPrinora", PrinoraSettingsModel.SendFinancialInfoToPrinora);
                optionsGrid.AddAttribute(281, "SendFinancialInfoToPrinoraChanged", EventCallback.Factory.Create<bool>(this, new Action<bool>(value => PrinoraSettingsModel.SendFinancialInfoToPrinora = value)));
                optionsGrid.CloseComponent();
            }));
            step.CloseComponent();
        }

        /// <summary>
        /// Builds a fixed completion view: a bordered row with a 50 px logo, a success check icon
        /// and the bold Completed.Title text, followed by the centred Completed.Info text. It reads
        /// no model state, so it looks the same whatever was entered earlier.
        /// </summary>
        private void BuildCompleteStep(RenderTreeBuilder step)
        {
            step.OpenComponent<MudPaper>(286);
            step.AddAttribute(287, "Elevation", 0);
            step.AddAttribute(288, "Class", "pa-4");
            step.AddAttribute(289, "ChildContent", (RenderFragment)(paper =>
            {
                paper.OpenComponent<MudStack>(290);
                paper.AddAttribute(291, "Justify", (Justify?)Justify.FlexStart);
                paper.AddAttribute(292, "Row", true);
                paper.AddAttribute(293, "Class", "pa-4");
                paper.AddAttribute(294, "Style", "border: 1px solid #eee; border-radius:5px;");
                paper.AddAttribute(295, "ChildContent", (RenderFragment)(completedStack =>
                {
                    completedStack.OpenComponent<MudText>(296);
                    completedStack.AddAttribute(297, "Align", Align.Center);
                    completedStack.AddAttribute(298, "ChildContent", (RenderFragment)(completedTitle =>
                    {
                        completedTitle.OpenComponent<MudImage>(299);
                        completedTitle.AddAttribute(300, "Src", BunnyCDNPublicPaths.ProviderIcons("prinora-logo", "png"));
                        completedTitle.AddAttribute(301, "Width", (int?)50);
                        completedTitle.CloseComponent();

                        completedTitle.OpenComponent<MudIcon>(303);
                        completedTitle.AddAttribute(304, "Icon", DalleRio.Application.Client.Icon.CircleCheck.Solid);
                        completedTitle.AddAttribute(305, "Color", Color.Success);
                        completedTitle.CloseComponent();

                        // Inserts a literal space so the check icon and the bold title do not
                        // touch.
                        completedTitle.AddMarkupContent(306, " ");
                        completedTitle.OpenElement(307, "b");
                        completedTitle.AddContent(308, L[LocalizationPrefix + "Completed.Title"].Value);
                        completedTitle.CloseElement();
                    }));
                    completedStack.CloseComponent();
                }));
                paper.CloseComponent();

                // This MudText is a sibling of the bordered stack inside the paper, so the info
                // line appears below the row rather than inside its border.
                paper.OpenComponent<MudText>(310);
                paper.AddAttribute(311, "Align", Align.Center);
                paper.AddAttribute(312, "ChildContent", (RenderFragment)(completedInfo =>
                {
                    completedInfo.AddContent(313, L[LocalizationPrefix + "Completed.Info"].Value);
                }));
                paper.CloseComponent();
            }));
            step.CloseComponent();
        }
    }
}
