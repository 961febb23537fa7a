/*
 * Renders a modal dialog that connects the store to an external account in three wizard steps:
 * client credentials, an authorization code, and a completion notice. All state it reads or writes
 * lives on the base class. That state includes the settings model, AuthCode, IsConnecting, Errors
 * and the step configurations, and this class only draws it and binds inputs back to it.
 * BuildRenderTree is the entry point, and each Build method is a render fragment passed to a
 * parent component, so it runs whenever that parent renders. Cancel, Submit, GetStatus and
 * GenerateAuthCodeUrl come from the base class and supply the actions and derived values shown.
 */
using System;
using System.Linq.Expressions;
using DalleRio.Application.Client;
using DalleRio.Application.Client.Components.Mud.Form;
using DalleRio.Application.Client.Components.Mud.Wizard;
using DalleRio.Application.Client.Components.Mud.Wizard.Step;
using DalleRio.Web.Components.Store.Setting.Model;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using MudBlazor;
using MudBlazor.Utilities;

namespace DalleRio.Web.Components.Store.Setting.Apicbase;

/// <summary>
/// Builds its UI with direct RenderTreeBuilder calls. The first integer of each call is the
/// sequence number Blazor uses to match frames between renders, so it must stay the same for a
/// given call site across renders.
/// </summary>
public class ApicbaseSetupDialog : ApicbaseSetupDialogBase
{
    /// <summary>
    /// Localize prepends this to every key, so resource entries must carry this exact prefix.
    /// </summary>
    private const string LocalizationPrefix = "DalleRio.Web.Components.Store.Setting.Apicbase.ApicbaseSetupDialog.";
    /// <summary>
    /// Target of the outlined info button on the first step, which opens it in a new browser tab.
    /// </summary>
    private const string ApicbaseLoginUrl = "https://app.apicbase.com/login/?next=/library/dashboard/";
    /// <summary>
    /// Opening and closing anchor fragments substituted into the localized Guide.1 text as {0} and
    /// {1}. The anchor points at the same address as ApicbaseLoginUrl and opens a new tab.
    /// </summary>
    private const string GuideLinkStart = "<a target='_blank' style='color:blue!important;' href='https://app.apicbase.com/login/?next=/library/dashboard/'>";
    private const string GuideLinkEnd = "</a>";

    /// <summary>
    /// Only the title and content slots are filled, so leaving the dialog goes through the close
    /// icon in the title or the wizard's submit button.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudDialog>(0);
        builder.AddAttribute(1, "Class", "pa-4");
        builder.AddAttribute(2, "TitleContent", (RenderFragment)BuildTitle);
        builder.AddAttribute(36, "DialogContent", (RenderFragment)BuildContent);
        builder.CloseComponent();
    }

    /// <summary>
    /// The L property is cast to IStringLocalizer and every key is prefixed with the full type
    /// path. For example, "Guide.2" is looked up as
    /// "DalleRio.Web.Components.Store.Setting.Apicbase.ApicbaseSetupDialog.Guide.2".
    /// </summary>
    private string Localize(string key) => ((IStringLocalizer)L)[LocalizationPrefix + key];

    /// <summary>
    /// Splits the title row into an 11-of-12 column holding the logos and a 1-column close icon, so
    /// the icon sits at the right edge at every screen width.
    /// </summary>
    private void BuildTitle(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudGrid>(3);
        builder.AddAttribute(4, "ChildContent", (RenderFragment)(gridBuilder =>
        {
            gridBuilder.OpenComponent<MudItem>(5);
            gridBuilder.AddAttribute(6, "xs", 11);
            gridBuilder.AddAttribute(7, "md", 11);
            gridBuilder.AddAttribute(8, "ChildContent", (RenderFragment)BuildLogos);
            gridBuilder.CloseComponent();
            gridBuilder.AddMarkupContent(27, "\n            ");
            gridBuilder.OpenComponent<MudItem>(28);
            gridBuilder.AddAttribute(29, "xs", 1);
            gridBuilder.AddAttribute(30, "md", 1);
            gridBuilder.AddAttribute(31, "ChildContent", (RenderFragment)(itemBuilder =>
            {
                itemBuilder.OpenComponent<MudIconButton>(32);
                // Creating the callback with this as receiver routes the click through the
                // component's event handling, which for a ComponentBase re-renders it after Cancel
                // completes.
                itemBuilder.AddAttribute(33, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, Cancel));
                itemBuilder.AddAttribute(34, "Icon", Icon.Times.Solid);
                itemBuilder.AddAttribute(35, "Variant", Variant.Text);
                itemBuilder.CloseComponent();
            }));
            gridBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Centres two 150-pixel-wide images in a row with a two-way arrow icon between them; both
    /// sources come from the public path helpers.
    /// </summary>
    private void BuildLogos(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudStack>(9);
        builder.AddAttribute(10, "Row", true);
        builder.AddAttribute(11, "Justify", (Justify?)Justify.Center);
        builder.AddAttribute(12, "Style", "width:100%;");
        builder.AddAttribute(13, "AlignItems", (AlignItems?)AlignItems.Center);
        builder.AddAttribute(14, "ChildContent", (RenderFragment)(stackBuilder =>
        {
            stackBuilder.OpenComponent<MudImage>(15);
            stackBuilder.AddAttribute(16, "Src", BunnyCDNPublicPaths.ProviderIcons("apicbase-logo", "png"));
            stackBuilder.AddAttribute(17, "Width", (int?)150);
            stackBuilder.CloseComponent();
            stackBuilder.AddMarkupContent(18, "\n                    ");
            stackBuilder.OpenComponent<MudText>(19);
            stackBuilder.AddAttribute(20, "ChildContent", (RenderFragment)(textBuilder =>
            {
                textBuilder.OpenComponent<MudIcon>(21);
                textBuilder.AddAttribute(22, "Icon", Icon.RightLeft.Solid);
                textBuilder.CloseComponent();
            }));
            stackBuilder.CloseComponent();
            stackBuilder.AddMarkupContent(23, "\n                    ");
            stackBuilder.OpenComponent<MudImage>(24);
            stackBuilder.AddAttribute(25, "Src", BunnyCDNPublicPaths.DalleRioTemplateModeLogo(false));
            stackBuilder.AddAttribute(26, "Width", (int?)150);
            stackBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// At md width and above, the wizard sits in the middle 8 columns with empty 2-column spacers
    /// on each side. On extra-small screens all three items take 12 columns, so the empty spacers
    /// stack above and below it.
    /// </summary>
    private void BuildContent(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudGrid>(37);
        builder.AddAttribute(38, "ChildContent", (RenderFragment)(gridBuilder =>
        {
            gridBuilder.OpenComponent<MudItem>(39);
            gridBuilder.AddAttribute(40, "xs", 12);
            gridBuilder.AddAttribute(41, "md", 2);
            gridBuilder.CloseComponent();
            gridBuilder.AddMarkupContent(42, "\n            ");
            gridBuilder.OpenComponent<MudItem>(43);
            gridBuilder.AddAttribute(44, "xs", 12);
            gridBuilder.AddAttribute(45, "md", 8);
            gridBuilder.AddAttribute(46, "ChildContent", (RenderFragment)BuildWizard);
            gridBuilder.CloseComponent();
            gridBuilder.AddMarkupContent(275, "\n            ");
            gridBuilder.OpenComponent<MudItem>(276);
            gridBuilder.AddAttribute(277, "xs", 12);
            gridBuilder.AddAttribute(278, "md", 2);
            gridBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// HideNavigationBar suppresses the wizard's own step navigation, and the submit slot is filled
    /// by BuildSubmitButton instead of a default button.
    /// </summary>
    private void BuildWizard(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudWizard>(47);
        builder.AddAttribute(48, "HideNavigationBar", true);
        builder.AddAttribute(49, "ChildContent", (RenderFragment)BuildSteps);
        builder.AddAttribute(267, "MudWizardSubmitButton", (RenderFragment)BuildSubmitButton);
        builder.CloseComponent();
    }

    /// <summary>
    /// Steps are added in the order setup, auth code, complete. Each takes its behaviour from a
    /// configuration object on the base class and its body from the matching Build method.
    /// </summary>
    private void BuildSteps(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudWizardStep>(50);
        builder.AddAttribute(51, "StepConfiguration", SetupStep);
        builder.AddAttribute(52, "ChildContent", (RenderFragment)BuildSetupForm);
        builder.CloseComponent();
        builder.AddMarkupContent(158, "\n\n                        ");
        builder.OpenComponent<MudWizardStep>(159);
        builder.AddAttribute(160, "StepConfiguration", AuthCodeStep);
        builder.AddAttribute(161, "ChildContent", (RenderFragment)BuildAuthCodeStep);
        builder.CloseComponent();
        builder.AddMarkupContent(235, "\n\n                        ");
        builder.OpenComponent<MudWizardStep>(236);
        builder.AddAttribute(237, "StepConfiguration", CompleteStep);
        builder.AddAttribute(238, "ChildContent", (RenderFragment)BuildCompleteStep);
        builder.CloseComponent();
    }

    /// <summary>
    /// Wraps the credential fields in the application form bound to ApicbaseSettingsModel. The
    /// form's own submit and back buttons are disabled, so moving off this step is left to the
    /// wizard step configuration.
    /// </summary>
    private void BuildSetupForm(RenderTreeBuilder builder)
    {
        builder.OpenComponent<ApplicationMudForm<ApicbaseSettings>>(53);
        builder.AddAttribute(54, "Item", ApicbaseSettingsModel);
        builder.AddAttribute(55, "CanClickSubmitButton", false);
        builder.AddAttribute(56, "CanClickBackButton", false);
        // The lambda ignores the settings argument. The fields bind to ApicbaseSettingsModel
        // directly, so Item and the bound fields must refer to the same object.
        builder.AddAttribute(58, "ChildContent", (RenderFragment<ApicbaseSettings>)(settings => BuildSetupFields));
        // Blazor assigns captured component references only after the form has rendered, so
        // ApplicationMudFormRef is null until then and anything that validates through it must not
        // run earlier.
        builder.AddComponentReferenceCapture(157, reference => ApplicationMudFormRef = (ApplicationMudForm<ApicbaseSettings>)reference);
        builder.CloseComponent();
    }

    /// <summary>
    /// Lays out, top to bottom, an info button, three numbered instructions, and labelled rows for
    /// the client id and the client secret.
    /// </summary>
    private void BuildSetupFields(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudGrid>(59);
        builder.AddAttribute(60, "Class", "align-center");
        builder.AddAttribute(61, "ChildContent", (RenderFragment)(gridBuilder =>
        {
            gridBuilder.OpenComponent<MudItem>(62);
            gridBuilder.AddAttribute(63, "xs", 12);
            gridBuilder.AddAttribute(64, "md", 6);
            gridBuilder.AddAttribute(65, "ChildContent", (RenderFragment)(itemBuilder =>
            {
                itemBuilder.OpenComponent<MudButton>(66);
                itemBuilder.AddAttribute(67, "Variant", Variant.Outlined);
                itemBuilder.AddAttribute(68, "Target", "_blank");
                itemBuilder.AddAttribute(69, "Href", ApicbaseLoginUrl);
                itemBuilder.AddAttribute(70, "EndIcon", Icon.ArrowUpRightFromSquare.Solid);
                itemBuilder.AddAttribute(71, "ChildContent", (RenderFragment)(buttonBuilder =>
                {
                    buttonBuilder.AddContent(72, Localize("InfoButton"));
                }));
                itemBuilder.CloseComponent();
            }));
            gridBuilder.CloseComponent();
            gridBuilder.AddMarkupContent(73, "\n                                    ");
            // Guide.1 goes through string.Format with the anchor fragments and is emitted as a
            // MarkupString, so its HTML is not encoded. The localized text may only use
            // placeholders {0} and {1}; a higher index or a stray brace makes Format throw a
            // FormatException during render.
            AddGuideItem(gridBuilder, 74, 1, contentBuilder =>
                contentBuilder.AddContent(0, new MarkupString(string.Format(Localize("Guide.1"), GuideLinkStart, GuideLinkEnd))));
            gridBuilder.AddMarkupContent(83, "\n                                    ");
            // Guide.2 and Guide.3 are added as plain strings, so any markup inside them is
            // HTML-encoded and shown as text.
            AddGuideItem(gridBuilder, 84, 2, contentBuilder => contentBuilder.AddContent(0, Localize("Guide.2")));
            gridBuilder.AddMarkupContent(93, "\n                                    ");
            AddGuideItem(gridBuilder, 94, 3, contentBuilder => contentBuilder.AddContent(0, Localize("Guide.3")));
            gridBuilder.AddMarkupContent(103, "\n                                    ");
            // AddLabeledRow takes the numbers from its base to base + 19, so 104 keeps the row
            // within 104 to 123 and the client id input starts at 124. Likewise 131 covers 131 to
            // 150 before the secret field at 151.
            AddLabeledRow(gridBuilder, 104, "ClientId", BuildClientIdInput);
            gridBuilder.AddMarkupContent(130, "\n                                    ");
            AddLabeledRow(gridBuilder, 131, "ClientSecret", BuildClientSecretInput);
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Emits a full-width grey text block that starts with the number and a period, followed by the
    /// given fragment. It uses sequence through sequence + 8, which is why the callers step their
    /// bases by ten: 74, 84, 94.
    /// </summary>
    private static void AddGuideItem(RenderTreeBuilder builder, int sequence, int number, RenderFragment content)
    {
        builder.OpenComponent<MudItem>(sequence);
        builder.AddAttribute(sequence + 1, "xs", 12);
        builder.AddAttribute(sequence + 2, "ChildContent", (RenderFragment)(itemBuilder =>
        {
            itemBuilder.OpenComponent<MudText>(sequence + 3);
            itemBuilder.AddAttribute(sequence + 4, "Class", "pa-4");
            itemBuilder.AddAttribute(sequence + 5, "Style", "background:#F5F6F8;");
            itemBuilder.AddAttribute(sequence + 6, "ChildContent", (RenderFragment)(textBuilder =>
            {
                textBuilder.AddMarkupContent(sequence + 7, "\n                                            " + number + ". ");
                textBuilder.AddContent(sequence + 8, content);
            }));
            itemBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Renders a full-width row with an inner grid: a bold localized label in 4 of 12 columns and
    /// the given input fragment in the other 8 at md and above. The two stack on smaller screens.
    /// </summary>
    private void AddLabeledRow(RenderTreeBuilder builder, int sequence, string labelKey, RenderFragment input)
    {
        builder.OpenComponent<MudItem>(sequence);
        builder.AddAttribute(sequence + 1, "xs", 12);
        builder.AddAttribute(sequence + 2, "Class", "loyalty-system-input-group");
        builder.AddAttribute(sequence + 3, "ChildContent", (RenderFragment)(itemBuilder =>
        {
            itemBuilder.OpenComponent<MudGrid>(sequence + 4);
            itemBuilder.AddAttribute(sequence + 5, "ChildContent", (RenderFragment)(gridBuilder =>
            {
                gridBuilder.OpenComponent<MudItem>(sequence + 6);
                gridBuilder.AddAttribute(sequence + 7, "xs", 12);
                gridBuilder.AddAttribute(sequence + 8, "md", 4);
                gridBuilder.AddAttribute(sequence + 9, "ChildContent", (RenderFragment)(labelBuilder =>
                {
                    labelBuilder.OpenComponent<MudText>(sequence + 10);
                    labelBuilder.AddAttribute(sequence + 11, "ChildContent", (RenderFragment)(textBuilder =>
                    {
                        textBuilder.OpenElement(sequence + 12, "b");
                        // labelKey passes through the same prefix, so "ClientId" is looked up as
                        // the type path followed by ".ClientId".
                        textBuilder.AddContent(sequence + 13, Localize(labelKey));
                        textBuilder.CloseElement();
                    }));
                    labelBuilder.CloseComponent();
                }));
                gridBuilder.CloseComponent();
                gridBuilder.AddMarkupContent(sequence + 14, "\n                                            ");
                gridBuilder.OpenComponent<MudItem>(sequence + 15);
                gridBuilder.AddAttribute(sequence + 16, "xs", 12);
                gridBuilder.AddAttribute(sequence + 17, "md", 8);
                gridBuilder.AddAttribute(sequence + 18, "Class", "loyalty-system-input-group");
                gridBuilder.AddAttribute(sequence + 19, "ChildContent", input);
                gridBuilder.CloseComponent();
            }));
            itemBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Manual two-way binding: Value shows the model's ClientId and ValueChanged writes each new
    /// value back. With Immediate set, the value is pushed on every input rather than when the
    /// field loses focus, so the model is current while the user types.
    /// </summary>
    private void BuildClientIdInput(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudInput<string>>(124);
        builder.AddAttribute(125, "Style", "width:100%!important;");
        // The For expression tells form validation which property this input represents, so
        // validation messages for ClientId attach to it.
        builder.AddAttribute(126, "For", (Expression<Func<string>>)(() => ApicbaseSettingsModel.ClientId));
        builder.AddAttribute(127, "Immediate", true);
        builder.AddAttribute(128, "Value", ApicbaseSettingsModel.ClientId);
        builder.AddAttribute(129, "ValueChanged", EventCallback.Factory.Create<string>(this, value => { ApicbaseSettingsModel.ClientId = value; }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Same binding pattern as the client id input, applied to ClientSecret with a text field
    /// component.
    /// </summary>
    private void BuildClientSecretInput(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudTextField<string>>(151);
        builder.AddAttribute(152, "Style", "width:100%!important; margin-top: -5px;");
        builder.AddAttribute(153, "For", (Expression<Func<string>>)(() => ApicbaseSettingsModel.ClientSecret));
        builder.AddAttribute(154, "Immediate", true);
        builder.AddAttribute(155, "Value", ApicbaseSettingsModel.ClientSecret);
        builder.AddAttribute(156, "ValueChanged", EventCallback.Factory.Create<string>(this, value => { ApicbaseSettingsModel.ClientSecret = value; }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Shows a full-width button that opens the authorization page in a new tab, then a labelled
    /// row for the code the user brings back. BuildAuthCodeInput is the row's input fragment, so
    /// its alerts also appear in the 8-column cell.
    /// </summary>
    private void BuildAuthCodeStep(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudPaper>(162);
        builder.AddAttribute(163, "Elevation", 0);
        builder.AddAttribute(164, "Class", "pa-4");
        builder.AddAttribute(165, "ChildContent", (RenderFragment)(paperBuilder =>
        {
            paperBuilder.OpenComponent<MudGrid>(166);
            paperBuilder.AddAttribute(167, "ChildContent", (RenderFragment)(gridBuilder =>
            {
                gridBuilder.OpenComponent<MudItem>(168);
                gridBuilder.AddAttribute(169, "xs", 12);
                gridBuilder.AddAttribute(170, "ChildContent", (RenderFragment)(itemBuilder =>
                {
                    itemBuilder.OpenComponent<MudButton>(171);
                    itemBuilder.AddAttribute(172, "Variant", Variant.Outlined);
                    itemBuilder.AddAttribute(173, "FullWidth", true);
                    itemBuilder.AddAttribute(174, "Color", Color.Success);
                    // GenerateAuthCodeUrl is evaluated on every render of this step, so the link
                    // reflects whatever base class state it is built from at that render.
                    itemBuilder.AddAttribute(175, "Href", GenerateAuthCodeUrl());
                    itemBuilder.AddAttribute(176, "Target", "_blank");
                    itemBuilder.AddAttribute(177, "EndIcon", Icon.ArrowUpRightFromSquare.Solid);
                    itemBuilder.AddAttribute(178, "ChildContent", (RenderFragment)(buttonBuilder =>
                    {
                        buttonBuilder.AddContent(179, Localize("AuthCode.Authorize"));
                    }));
                    itemBuilder.CloseComponent();
                }));
                gridBuilder.CloseComponent();
                gridBuilder.AddMarkupContent(180, "\n                                    ");
                AddLabeledRow(gridBuilder, 181, "AuthCode", BuildAuthCodeInput);
            }));
            paperBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// The code input appears only when StringExtensions.IsNotNullOrEmpty accepts the model's
    /// ClientId, while the status alert is always rendered. As a result, the code field depends on
    /// what was entered on the first step, but the status and the warning below do not.
    /// </summary>
    private void BuildAuthCodeInput(RenderTreeBuilder builder)
    {
        if (StringExtensions.IsNotNullOrEmpty(ApicbaseSettingsModel.ClientId))
        {
            builder.OpenComponent<MudInput<string>>(201);
            builder.AddAttribute(202, "Style", "width:100%!important;");
            builder.AddAttribute(203, "Required", true);
            builder.AddAttribute(204, "Immediate", true);
            builder.AddAttribute(205, "Value", AuthCode);
            builder.AddAttribute(206, "ValueChanged", EventCallback.Factory.Create<string>(this, value => { AuthCode = value; }));
            builder.CloseComponent();
        }

        // GetStatus supplies severity and icon as one tuple, while the alert body text is chosen
        // separately by BuildStatusMessages.
        var (severity, icon) = GetStatus();
        builder.OpenComponent<MudAlert>(207);
        builder.AddAttribute(208, "Severity", severity);
        builder.AddAttribute(209, "Icon", icon);
        builder.AddAttribute(210, "Style", "margin-top:5px;");
        builder.AddAttribute(211, "ChildContent", (RenderFragment)BuildStatusMessages);
        builder.CloseComponent();

        // The validation warning depends only on AuthCode, so it shows even when the code input
        // above is hidden.
        if (StringExtensions.IsNullOrWhiteSpace(AuthCode))
        {
            builder.OpenComponent<MudAlert>(228);
            builder.AddAttribute(229, "Severity", Severity.Warning);
            builder.AddAttribute(230, "ChildContent", (RenderFragment)(alertBuilder =>
            {
                AddCaption(alertBuilder, 231, Localize("AuthCode.Validation"));
            }));
            builder.CloseComponent();
        }
    }

    /// <summary>
    /// Errors take priority: if the list has any entries, each is shown as a caption and the two
    /// flags are ignored. Otherwise the flags pick one message: neither set gives NotConnected;
    /// connecting and not connected gives Connecting; connected and not connecting gives Connected.
    /// With both flags true, no branch matches and the alert body is empty.
    /// </summary>
    private void BuildStatusMessages(RenderTreeBuilder builder)
    {
        if (Errors.Count > 0)
        {
            foreach (var error in Errors)
            {
                // Every error reuses sequence 212, which is how Blazor expects a loop to be
                // numbered; frames in a loop are matched by position between renders.
                AddCaption(builder, 212, error);
            }
        }
        else if (!IsConnecting && !ApicbaseSettingsModel.IsConnected)
        {
            AddCaption(builder, 216, Localize("Status.NotConnected"));
        }
        else if (IsConnecting && !ApicbaseSettingsModel.IsConnected)
        {
            AddCaption(builder, 220, Localize("Status.Connecting"));
        }
        else if (!IsConnecting && ApicbaseSettingsModel.IsConnected)
        {
            AddCaption(builder, 224, Localize("Status.Connected"));
        }
    }

    /// <summary>
    /// Renders the text in caption typography using sequence through sequence + 3, which is why the
    /// status branches space their bases by four: 212, 216, 220, 224.
    /// </summary>
    private static void AddCaption(RenderTreeBuilder builder, int sequence, string text)
    {
        builder.OpenComponent<MudText>(sequence);
        builder.AddAttribute(sequence + 1, "Typo", Typo.caption);
        builder.AddAttribute(sequence + 2, "ChildContent", (RenderFragment)(textBuilder =>
        {
            textBuilder.AddContent(sequence + 3, text);
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Final step: a bordered row holding the small logo, a green check icon and the bold
    /// Completed.Title text, then the Completed.Info text centred below.
    /// </summary>
    private void BuildCompleteStep(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudPaper>(239);
        builder.AddAttribute(240, "Elevation", 0);
        builder.AddAttribute(241, "Class", "pa-4");
        builder.AddAttribute(242, "ChildContent", (RenderFragment)(paperBuilder =>
        {
            paperBuilder.OpenComponent<MudStack>(243);
            paperBuilder.AddAttribute(244, "Justify", (Justify?)Justify.FlexStart);
            paperBuilder.AddAttribute(245, "Row", true);
            paperBuilder.AddAttribute(246, "Class", "pa-4");
            paperBuilder.AddAttribute(247, "Style", "border: 1px solid #eee; border-radius:5px;");
            paperBuilder.AddAttribute(248, "ChildContent", (RenderFragment)(stackBuilder =>
            {
                stackBuilder.OpenComponent<MudText>(249);
                stackBuilder.AddAttribute(250, "Align", Align.Center);
                stackBuilder.AddAttribute(251, "ChildContent", (RenderFragment)(textBuilder =>
                {
                    textBuilder.OpenComponent<MudImage>(252);
                    textBuilder.AddAttribute(253, "Src", BunnyCDNPublicPaths.ProviderIcons("apicbase-logo", "png"));
                    textBuilder.AddAttribute(254, "Width", (int?)50);
                    textBuilder.CloseComponent();
                    textBuilder.AddMarkupContent(255, "\n                                        ");
                    textBuilder.OpenComponent<MudIcon>(256);
                    textBuilder.AddAttribute(257, "Icon", Icon.CircleCheck.Solid);
                    textBuilder.AddAttribute(258, "Color", Color.Success);
                    textBuilder.CloseComponent();
                    textBuilder.AddMarkupContent(259, " \n                                        ");
                    textBuilder.OpenElement(260, "b");
                    textBuilder.AddContent(261, Localize("Completed.Title"));
                    textBuilder.CloseElement();
                }));
                stackBuilder.CloseComponent();
            }));
            paperBuilder.CloseComponent();
            paperBuilder.AddMarkupContent(262, "\n                                ");
            paperBuilder.OpenComponent<MudText>(263);
            paperBuilder.AddAttribute(264, "Align", Align.Center);
            paperBuilder.AddAttribute(265, "ChildContent", (RenderFragment)(textBuilder =>
            {
                textBuilder.AddContent(266, Localize("Completed.Info"));
            }));
            paperBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Fills the wizard's submit slot with a filled, full-width success button labelled by the
    /// Close key. Clicking it calls Submit on the base class, and the component re-renders
    /// afterwards because this is the callback receiver.
    /// </summary>
    private void BuildSubmitButton(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudButton>(268);
        builder.AddAttribute(269, "Variant", Variant.Filled);
        builder.AddAttribute(270, "Color", Color.Success);
        builder.AddAttribute(271, "FullWidth", true);
        builder.AddAttribute(272, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, Submit));
        builder.AddAttribute(273, "ChildContent", (RenderFragment)(buttonBuilder =>
        {
            buttonBuilder.AddContent(274, Localize("Close"));
        }));
        builder.CloseComponent();
    }
}
