/*
 * Renders the MultiSafePay connection dialog by building the Blazor render tree in C# rather than
 * markup. BuildRenderTree assembles a MudDialog from two fragments. The title shows two logos and
 * a close button. The content shows either a completion panel or a two-step wizard, depending on
 * the inherited IsCompleted flag. The wizard's first step offers an existing account or a new one
 * as two expansion panels, and the second step renders the matching form or summary from the
 * inherited IsExistingAccount and IsCreateNewAccount flags. Static helpers wrap each MudItem,
 * MudText and MudIcon in its own region, and visible strings go through Localize with a shared key
 * prefix.
 */
using System;
using System.Threading.Tasks;
using DalleRio.Application.Client;
using DalleRio.Application.Client.Components.Buttons;
using DalleRio.Application.Client.Components.Mud.Wizard;
using DalleRio.Application.Client.Components.Mud.Wizard.Step;
using DalleRio.Application.Identity;
using DalleRio.Application.Menu;
using DalleRio.ProviderConnector.Domain.Models;
using DalleRio.SSC.Clients;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;

namespace DalleRio.Web.Components.Store.Setting.MultiSafePay;

/// <summary>
/// Apart from the key prefix it declares no state. Flags, settings, the sign-up request, the store,
/// the localizer L and the Close and Submit actions all come from the base class, so this class
/// only decides layout and wiring.
/// </summary>
public class MultiSafePayDialog : MultiSafePayDialogBase
{
    /// <summary>
    /// Localize prepends this to every short key, so "Complete.Title" is looked up as this prefix
    /// followed by Complete.Title. The information link on the existing-account step does not use
    /// it and passes its full key to L directly.
    /// </summary>
    private const string KeyPrefix = "DalleRio.Web.Components.Store.Setting.MultiSafePay.MultiSafePayDialog.";

    /// <summary>
    /// Sequence numbers only have to be unique and stable within each builder call, which is why
    /// every nested fragment below starts its own numbering.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudDialog>(0);
        builder.AddAttribute(1, "Class", "pa-4");
        // The casts turn the method groups into RenderFragment delegates, which MudDialog invokes
        // when it renders its title and body areas.
        builder.AddAttribute(2, "TitleContent", (RenderFragment)RenderTitle);
        builder.AddAttribute(3, "DialogContent", (RenderFragment)RenderContent);
        builder.CloseComponent();
    }

    private void RenderTitle(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudGrid>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(grid =>
        {
            // The title grid splits 12 columns into 11 for the logo row and 1 for the close
            // button. Passing the same value for xs and lg keeps that split at every width.
            AddItem(grid, 2, 11, 11, item =>
            {
                item.OpenComponent<MudStack>(0);
                item.AddAttribute(1, "Row", true);
                item.AddAttribute(2, "Justify", (Justify?)Justify.Center);
                item.AddAttribute(3, "Style", "width:100%;");
                item.AddAttribute(4, "ChildContent", (RenderFragment)(stack =>
                {
                    stack.OpenComponent<MudImage>(5);
                    stack.AddAttribute(6, "Src", BunnyCDNPublicPaths.ProviderIcons("multisafepay-logo", "svg"));
                    stack.AddAttribute(7, "Width", (int?)150);
                    stack.CloseComponent();
                    // The two-way arrow sits inside a MudText between the two 150-pixel logos, in
                    // a row stack centred across the full width.
                    AddMudText(stack, 8, text => AddIcon(text, 0, Icon.RightLeft.Solid));
                    stack.OpenComponent<MudImage>(9);
                    stack.AddAttribute(10, "Src", BunnyCDNPublicPaths.DalleRioTemplateModeLogo(false));
                    stack.AddAttribute(11, "Width", (int?)150);
                    stack.CloseComponent();
                }));
                item.CloseComponent();
            });
            AddItem(grid, 3, 1, 1, item =>
            {
                item.OpenComponent<MudIconButton>(0);
                // Close takes no arguments, so it is wrapped in an Action and the MouseEventArgs
                // are dropped. Creating the callback with this as receiver makes the dialog
                // re-render after it runs.
                item.AddAttribute(1, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, new Action(Close)));
                item.AddAttribute(2, "Icon", Icon.Times.Solid);
                item.AddAttribute(3, "Variant", Variant.Text);
                item.CloseComponent();
            });
        }));
        builder.CloseComponent();
    }

    private void RenderContent(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudGrid>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(grid =>
        {
            // Empty one-column items on both sides frame the ten-column body. Only xs is set, so
            // the 1-10-1 layout holds at every width.
            AddItem(grid, 2, 1);
            AddItem(grid, 3, 10, null, item =>
            {
                // Checked on each render, so after IsCompleted becomes true and the dialog
                // re-renders, the completion panel replaces the wizard.
                if (IsCompleted)
                {
                    RenderCompleted(item);
                }
                else
                {
                    RenderWizard(item);
                }
            });
            AddItem(grid, 4, 1);
        }));
        builder.CloseComponent();
    }

    private void RenderCompleted(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudPaper>(0);
        builder.AddAttribute(1, "Elevation", 0);
        builder.AddAttribute(2, "Class", "pa-4");
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(paper =>
        {
            paper.OpenComponent<MudStack>(4);
            paper.AddAttribute(5, "Justify", (Justify?)Justify.Center);
            paper.AddAttribute(6, "ChildContent", (RenderFragment)(stack =>
            {
                AddMudText(stack, 7, BoldFragment("Complete.Title"), Align.Center);
                AddMudText(stack, 8, TextFragment("Complete.Description"), Align.Center);

                // A bordered line combining the small MultiSafePay logo, a green check icon and
                // the localized success text, separated by literal spaces.
                stack.OpenComponent<MudText>(9);
                stack.AddAttribute(10, "Class", "pa-4");
                stack.AddAttribute(11, "Style", "border: 1px solid #eee; border-radius:5px;");
                stack.AddAttribute(12, "Align", Align.Center);
                stack.AddAttribute(13, "ChildContent", (RenderFragment)(text =>
                {
                    text.OpenComponent<MudImage>(0);
                    text.AddAttribute(1, "Src", BunnyCDNPublicPaths.ProviderIcons("multisafepay-small-logo", "svg"));
                    text.AddAttribute(2, "Width", (int?)25);
                    text.CloseComponent();
                    text.AddContent(3, " ");
                    AddIcon(text, 4, Icon.CircleCheck.Solid, Color.Success);
                    text.AddContent(5, " ");
                    text.AddContent(6, Localize("Complete.Success"));
                }));
                stack.CloseComponent();

                AddMudText(stack, 14, TextFragment("Complete.Info"), Align.Center);

                stack.OpenComponent<MudButton>(15);
                stack.AddAttribute(16, "Variant", Variant.Filled);
                stack.AddAttribute(17, "Color", Color.Primary);
                stack.AddAttribute(18, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, new Action(Close)));
                stack.AddAttribute(19, "ChildContent", TextFragment("Complete.CloseButton"));
                stack.CloseComponent();
            }));
            paper.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private void RenderWizard(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudWizard>(0);
        // The built-in navigation bar is hidden, and the submit action is the custom button passed
        // through MudWizardSubmitButton.
        builder.AddAttribute(1, "HideNavigationBar", true);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(wizard =>
        {
            wizard.OpenComponent<MudWizardStep>(3);
            // ChooseConnectionStep and SecondStep are step configurations from the base class. The
            // content of each step is rendered by the two methods below.
            wizard.AddAttribute(4, "StepConfiguration", ChooseConnectionStep);
            wizard.AddAttribute(5, "ChildContent", (RenderFragment)RenderChooseConnection);
            wizard.CloseComponent();

            wizard.OpenComponent<MudWizardStep>(6);
            wizard.AddAttribute(7, "StepConfiguration", SecondStep);
            wizard.AddAttribute(8, "ChildContent", (RenderFragment)RenderSecondStep);
            wizard.CloseComponent();
        }));
        builder.AddAttribute(9, "MudWizardSubmitButton", (RenderFragment)(submit =>
        {
            submit.OpenComponent<OneClickButton>(10);
            submit.AddAttribute(11, "Variant", Variant.Filled);
            submit.AddAttribute(12, "Color", Color.Primary);
            submit.AddAttribute(13, "OnClick", EventCallback.Factory.Create(this, new Func<Task>(Submit)));
            // IsLoading and CanSubmit are read when this fragment renders, so the button reflects
            // their changes only after the dialog re-renders.
            submit.AddAttribute(14, "IsLoading", IsLoading);
            submit.AddAttribute(15, "CanClick", CanSubmit);
            // The submit label uses the ExistingAccountStep key on both the existing and new
            // account paths.
            submit.AddAttribute(16, "ChildContent", TextFragment("ExistingAccountStep.SubmitButton"));
            submit.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private void RenderChooseConnection(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudExpansionPanels>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)(panels =>
        {
            // Each panel is expanded according to its flag. Toggling it passes the new bool to the
            // matching base-class handler, and the dialog re-renders afterwards.
            AddAccountPanel(panels, 2, IsExistingAccount, e => OnChangeIsExistingAccount(e),
                "ExistingAccount.Title", TextFragment("ExistingAccount.Description"));
            AddAccountPanel(panels, 3, IsCreateNewAccount, e => OnChangeIsCreateNewAccount(e),
                "CreateNewAccount.Title", RenderNewAccountArticles);
        }));
        builder.CloseComponent();
    }

    private void RenderNewAccountArticles(RenderTreeBuilder builder)
    {
        // Emits three checkmark lines whose keys end in .Article.1, .Article.2 and .Article.3. A
        // break goes before the second and third, so there is no leading or trailing break.
        // Reusing the same sequence numbers on each pass is the normal pattern for loops in
        // Blazor's diff.
        for (var article = 1; article <= 3; article++)
        {
            if (article > 1)
            {
                builder.AddMarkupContent(0, "<br>");
            }

            AddIcon(builder, 1, Icon.Check.Solid, Color.Primary);
            builder.AddContent(2, " ");
            builder.AddContent(3, Localize($"CreateNewAccount.Description.Article.{article}"));
        }
    }

    private void RenderSecondStep(RenderTreeBuilder builder)
    {
        // The two blocks are separate ifs with distinct sequence numbers 0 and 3. If both flags
        // were set both would render, and if neither is set the step is empty.
        if (IsExistingAccount)
        {
            builder.OpenComponent<MudGrid>(0);
            builder.AddAttribute(1, "Class", "align-center");
            builder.AddAttribute(2, "ChildContent", (RenderFragment)(grid =>
            {
                AddItem(grid, 3, 12, 6, item =>
                {
                    item.OpenComponent<MudButton>(0);
                    item.AddAttribute(1, "Variant", Variant.Outlined);
                    item.AddAttribute(2, "Target", "_blank");
                    // The link target is itself a localized value, read under a key outside the
                    // dialog prefix and cast to string.
                    item.AddAttribute(3, "Href", (string)L["DalleRio.Web.Components.Store.Setting.MultiSafePay.InformationLink"]);
                    item.AddAttribute(4, "EndIcon", Icon.ArrowUpRightFromSquare.Solid);
                    item.AddAttribute(5, "ChildContent", TextFragment("ExistingAccountStep.LinkText"));
                    item.CloseComponent();
                });
                AddItem(grid, 4, 12, null, item => AddGuideText(item, 0, "ExistingAccountStep.Guide.1"));
                AddItem(grid, 5, 12, null, item => AddGuideText(item, 0, "ExistingAccountStep.Guide.2"));
                AddItem(grid, 6, 12, 2, item => AddMudText(item, 0, BoldFragment("ExistingAccountStep.AccountId")));
                // The label spans 2 of 12 columns on large screens and the input 3. The extra
                // class is applied only to the input's item.
                AddItem(grid, 7, 12, 3, item =>
                {
                    // Typed as int, so the field edits MultiSafePaySettings.AccountId directly.
                    // The value is written back in ValueChanged and checked by
                    // ValidateExistingAccountId, whose returned string MudBlazor shows as the
                    // error message.
                    item.OpenComponent<MudTextField<int>>(0);
                    item.AddAttribute(1, "Validation", new Func<int, Task<string>>(ValidateExistingAccountId));
                    item.AddAttribute(2, "HelperText", ExistingAccountIdHelperText);
                    item.AddAttribute(3, "Value", MultiSafePaySettings.AccountId);
                    item.AddAttribute(4, "ValueChanged", EventCallback.Factory.Create<int>(this, value =>
                    {
                        MultiSafePaySettings.AccountId = value;
                    }));
                    item.CloseComponent();
                }, "loyalty-system-input-group");
            }));
            builder.CloseComponent();
        }

        if (IsCreateNewAccount)
        {
            builder.OpenComponent<MudGrid>(3);
            builder.AddAttribute(4, "Class", "pa-4");
            builder.AddAttribute(5, "Style", "background:#F5F6F8;");
            builder.AddAttribute(6, "ChildContent", (RenderFragment)(grid =>
            {
                // The three rows above the divider wrap their value in MudText. The rows below it
                // write the value as bare content in the item, so only the first group gets
                // MudText typography.
                AddSummaryRow(grid, 7, "CreateNewAccount.CompanyName", SignUpRequest.Account.CompanyName, true);
                AddSummaryRow(grid, 8, "CreateNewAccount.CoCNumber", SignUpRequest.Account.CoCNumber, true);
                AddSummaryRow(grid, 9, "CreateNewAccount.VATNumber", SignUpRequest.Account.VatNumber, true);
                AddItem(grid, 10, 12, null, item =>
                {
                    item.OpenComponent<MudDivider>(0);
                    item.CloseComponent();
                });
                AddSummaryRow(grid, 11, "CreateNewAccount.EmailAddress", SignUpRequest.Account.CompanyEmail, false);
                AddSummaryRow(grid, 12, "CreateNewAccount.Address", SignUpRequest.Account.StreetName, false);
                AddSummaryRow(grid, 13, "CreateNewAccount.ZipCode", SignUpRequest.Account.ZipCode, false);
                AddSummaryRow(grid, 14, "CreateNewAccount.City", SignUpRequest.Account.City, false);
                // Country comes from the store's location rather than the sign-up request. The
                // null-conditional access yields null instead of throwing when Store or Location
                // is missing.
                AddSummaryRow(grid, 15, "CreateNewAccount.Country", this.Store?.Location?.Country, false);
            }));
            builder.CloseComponent();
        }
    }

    /// <summary>
    /// Renders one connection option as an expansion panel. The body goes through AddMudText, so
    /// plain text and the article list get the same typography.
    /// </summary>
    private void AddAccountPanel(RenderTreeBuilder builder, int sequence, bool isExpanded, Action<bool> onExpandedChanged, string titleKey, RenderFragment content)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<MudExpansionPanel>(0);
        builder.AddAttribute(1, "Class", "loyalty-system-expanded-panel");
        builder.AddAttribute(2, "Expanded", isExpanded);
        builder.AddAttribute(3, "ExpandedChanged", EventCallback.Factory.Create<bool>(this, onExpandedChanged));
        builder.AddAttribute(4, "TitleContent", (RenderFragment)(title => AddMudText(title, 0, BoldFragment(titleKey))));
        builder.AddAttribute(5, "ChildContent", (RenderFragment)(body => AddMudText(body, 0, content)));
        builder.CloseComponent();
        builder.CloseRegion();
    }

    private void AddGuideText(RenderTreeBuilder builder, int sequence, string key)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<MudText>(0);
        builder.AddAttribute(1, "Class", "pa-4");
        builder.AddAttribute(2, "Style", "background:#F5F6F8;");
        builder.AddAttribute(3, "ChildContent", TextFragment(key));
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// Adds a label item (4 of 12 columns on large screens) with the bold label and a bold colon
    /// pushed apart by SpaceBetween, then an 8-column value item. The value is an object, so
    /// AddContent converts it to text. asText chooses whether that text sits in a MudText.
    /// </summary>
    private void AddSummaryRow(RenderTreeBuilder builder, int sequence, string labelKey, object value, bool asText)
    {
        builder.OpenRegion(sequence);
        AddItem(builder, 0, 12, 4, label =>
        {
            label.OpenComponent<MudStack>(0);
            label.AddAttribute(1, "Row", true);
            label.AddAttribute(2, "Justify", (Justify?)Justify.SpaceBetween);
            label.AddAttribute(3, "ChildContent", (RenderFragment)(stack =>
            {
                AddMudText(stack, 0, BoldFragment(labelKey));
                AddMudText(stack, 1, colon => colon.AddMarkupContent(0, "<b>:</b>"));
            }));
            label.CloseComponent();
        });
        AddItem(builder, 1, 12, 8, content =>
        {
            if (asText)
            {
                AddMudText(content, 0, text => text.AddContent(0, value));
            }
            else
            {
                content.AddContent(1, value);
            }
        });
        builder.CloseRegion();
    }

    /// <summary>
    /// Sets xs on every MudItem, and lg, Class and ChildContent only when given. For example,
    /// AddItem(grid, 2, 1) makes an empty one-column spacer. Attribute sequence numbers stay fixed
    /// when earlier ones are skipped, so each attribute keeps its own source position.
    /// </summary>
    private static void AddItem(RenderTreeBuilder builder, int sequence, int xs, int? lg = null, RenderFragment content = null, string cssClass = null)
    {
        // Every helper opens a region so its inner numbering restarts at 0 without clashing with
        // sibling calls or the caller. The caller's sequence argument identifies the whole region.
        builder.OpenRegion(sequence);
        builder.OpenComponent<MudItem>(0);
        builder.AddAttribute(1, "xs", xs);
        if (lg.HasValue)
        {
            builder.AddAttribute(2, "lg", lg.Value);
        }
        if (cssClass != null)
        {
            builder.AddAttribute(3, "Class", cssClass);
        }
        if (content != null)
        {
            builder.AddAttribute(4, "ChildContent", content);
        }
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// Align is added only when given, so MudText otherwise keeps its own default.
    /// </summary>
    private static void AddMudText(RenderTreeBuilder builder, int sequence, RenderFragment content, Align? align = null)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<MudText>(0);
        if (align.HasValue)
        {
            builder.AddAttribute(1, "Align", align.Value);
        }
        builder.AddAttribute(2, "ChildContent", content);
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// Color is optional in the same way. icon is a string taken from the Icon constants.
    /// </summary>
    private static void AddIcon(RenderTreeBuilder builder, int sequence, string icon, Color? color = null)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<MudIcon>(0);
        builder.AddAttribute(1, "Icon", icon);
        if (color.HasValue)
        {
            builder.AddAttribute(2, "Color", color.Value);
        }
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// Looks up the prefixed key in L and converts the result to a string.
    /// </summary>
    private string Localize(string key) => L[KeyPrefix + key];

    /// <summary>
    /// The lookup runs inside the returned delegate, so it happens each time the fragment renders,
    /// not when the fragment is created.
    /// </summary>
    private RenderFragment TextFragment(string key) => builder => builder.AddContent(0, Localize(key));

    /// <summary>
    /// Uses the same deferred lookup as TextFragment, wrapped in a b element.
    /// </summary>
    private RenderFragment BoldFragment(string key) => builder =>
    {
        builder.OpenElement(0, "b");
        builder.AddContent(1, Localize(key));
        builder.CloseElement();
    };
}
