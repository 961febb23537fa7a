/*
 * Renders a setup dialog for linking a store to an external provider, building the render tree in
 * code rather than markup. BuildRenderTree opens a dialog whose title and content slots are filled
 * by BuildTitle and BuildContent. The content hosts a two-step wizard whose steps are drawn by
 * BuildSetupStep and BuildCompleteStep, while small helpers emit the repeated images, spacers,
 * labels and inputs. The three text inputs write straight back to ApplicationId, Username and
 * Password on the base class, and the status line reads ApplicationId and IsExistApiKey on each
 * render. Every visible string goes through Localize, so all resource keys share one prefix.
 */
using System;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using DalleRio.Application.Client.Components.Mud.Wizard;
using DalleRio.Application.Client.Components.Mud.Wizard.Step;
using ClientIcon = DalleRio.Application.Client.Icon;

namespace DalleRio.Web.Components.Store.Setting.Conneqtech;

/// <summary>
/// Represents the ConneqtechSetupDialog component.
/// </summary>
public class ConneqtechSetupDialog : ConneqtechSetupDialogBase
{
    /// <summary>
    /// Passed to the icon path helper for both the title logo and the completion logo, so both
    /// images resolve from the same provider name.
    /// </summary>
    private const string ProviderName = "Conneqtech";
    private const string KeyPrefix = "DalleRio.Web.Components.Store.Settings.ConneqtechSetupDialog.";
    /// <summary>
    /// Applied to every text field through AddInput. It forces full width and pulls the field up
    /// slightly within its cell.
    /// </summary>
    private const string InputStyle = "width:100%!important; margin-top: -5px;";
    /// <summary>
    /// Shared by the input cells and the status cell so they are styled as one group.
    /// </summary>
    private const string InputGroupClass = "loyalty-system-input-group";

    /// <summary>
    /// Sequence numbers here and in every fragment are fixed per call site, so Blazor's diff can
    /// match frames between renders. Across the whole file each number appears once. The title
    /// fragment uses 3 to 33, and the content attribute takes 34.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudDialog>(0);
        builder.AddAttribute(1, "Class", "pa-4");
        builder.AddAttribute(2, "TitleContent", (RenderFragment)BuildTitle);
        builder.AddAttribute(34, "DialogContent", (RenderFragment)BuildContent);
        builder.CloseComponent();
    }

    private void BuildTitle(RenderTreeBuilder builder)
    {
        // Two columns of 11 and 1 fill the 12-column grid at both breakpoints, with the logos on
        // the left and the close button on the right.
        builder.OpenComponent<MudGrid>(3);
        builder.AddAttribute(4, "ChildContent", (RenderFragment)(grid =>
        {
            grid.OpenComponent<MudItem>(5);
            grid.AddAttribute(6, "xs", 11);
            grid.AddAttribute(7, "lg", 11);
            grid.AddAttribute(8, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<MudStack>(9);
                item.AddAttribute(10, "Row", true);
                item.AddAttribute(11, "Justify", (Justify?)Justify.Center);
                item.AddAttribute(12, "Style", "width:100%;");
                item.AddAttribute(13, "ChildContent", (RenderFragment)(stack =>
                {
                    // Provider logo, a swap icon and the platform logo sit in one centered row at
                    // width 150. AddImage takes 14 to 16 here, so the icon starts at 18.
                    AddImage(stack, 14, BunnyCDNPublicPaths.ProviderIcons(ProviderName, "png"), 150);
                    stack.OpenComponent<MudIcon>(18);
                    stack.AddAttribute(19, "Icon", ClientIcon.RightLeft.Solid);
                    stack.AddAttribute(20, "Class", "align-self-center");
                    stack.CloseComponent();
                    AddImage(stack, 22, BunnyCDNPublicPaths.DalleRioTemplateModeLogo(false), 150);
                }));
                item.CloseComponent();
            }));
            grid.CloseComponent();

            grid.OpenComponent<MudItem>(26);
            grid.AddAttribute(27, "xs", 1);
            grid.AddAttribute(28, "lg", 1);
            grid.AddAttribute(29, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<MudIconButton>(30);
                // The X button and the wizard's footer button both invoke the same Close from the
                // base class.
                item.AddAttribute(31, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, Close));
                item.AddAttribute(32, "Icon", ClientIcon.Times.Solid);
                item.AddAttribute(33, "Variant", Variant.Text);
                item.CloseComponent();
            }));
            grid.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private void BuildContent(RenderTreeBuilder builder)
    {
        // On large screens the 2 + 8 + 2 columns center the wizard. On extra-small screens the two
        // spacers and the wizard each take a full row of 12.
        builder.OpenComponent<MudGrid>(35);
        builder.AddAttribute(36, "ChildContent", (RenderFragment)(grid =>
        {
            AddSpacer(grid, 37);
            grid.OpenComponent<MudItem>(41);
            grid.AddAttribute(42, "xs", 12);
            grid.AddAttribute(43, "lg", 8);
            grid.AddAttribute(44, "ChildContent", (RenderFragment)BuildWizard);
            grid.CloseComponent();
            // The second spacer takes 180 to 182, above every number used inside the wizard
            // fragment, so nothing repeats.
            AddSpacer(grid, 180);
        }));
        builder.CloseComponent();
    }

    private void BuildWizard(RenderTreeBuilder builder)
    {
        // The wizard's own navigation bar is hidden, so moving on or closing depends on the submit
        // slot and the step configurations from the base class. Steps are declared in order:
        // setup, then complete.
        builder.OpenComponent<MudWizard>(45);
        builder.AddAttribute(46, "HideNavigationBar", true);
        builder.AddAttribute(47, "ChildContent", (RenderFragment)(wizard =>
        {
            wizard.OpenComponent<MudWizardStep>(48);
            wizard.AddAttribute(49, "StepConfiguration", SetupStep);
            wizard.AddAttribute(50, "ChildContent", (RenderFragment)BuildSetupStep);
            wizard.CloseComponent();

            wizard.OpenComponent<MudWizardStep>(142);
            wizard.AddAttribute(143, "StepConfiguration", CompleteStep);
            wizard.AddAttribute(144, "ChildContent", (RenderFragment)BuildCompleteStep);
            wizard.CloseComponent();
        }));
        // Fills the wizard's submit slot with a full-width filled button whose click goes to
        // Close, the same handler as the title's X button.
        builder.AddAttribute(171, "MudWizardSubmitButton", (RenderFragment)(footer =>
        {
            footer.OpenComponent<MudButton>(172);
            footer.AddAttribute(173, "Color", Color.Primary);
            footer.AddAttribute(174, "FullWidth", true);
            footer.AddAttribute(175, "Variant", Variant.Filled);
            footer.AddAttribute(176, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, Close));
            footer.AddAttribute(177, "ChildContent", (RenderFragment)(content =>
                content.AddContent(178, Localize("CloseButton"))));
            footer.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private void BuildSetupStep(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudGrid>(51);
        builder.AddAttribute(52, "Class", "align-center");
        builder.AddAttribute(53, "ChildContent", (RenderFragment)(grid =>
        {
            grid.OpenComponent<MudItem>(54);
            grid.AddAttribute(55, "xs", 12);
            grid.AddAttribute(56, "lg", 6);
            grid.AddAttribute(57, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<MudButton>(58);
                item.AddAttribute(59, "Variant", Variant.Outlined);
                item.AddAttribute(60, "Target", "_blank");
                // Target _blank opens the provider's site in a new tab, leaving the dialog in
                // place.
                item.AddAttribute(61, "Href", "https://conneqtech.com/");
                item.AddAttribute(62, "EndIcon", ClientIcon.ArrowUpRightFromSquare.Solid);
                item.AddAttribute(63, "ChildContent", (RenderFragment)(content =>
                    content.AddContent(64, Localize("InfoButton"))));
                item.CloseComponent();
            }));
            grid.CloseComponent();

            // Start numbers leave room for each helper's range. AddLabel uses seven numbers (66 to
            // 72) and AddInput thirteen, so 66, 74, 87, 95, 108 and 116 never overlap. The same
            // key feeds the label text and the placeholder, and for Password it also selects the
            // masked input type.
            AddLabel(grid, 66, "ApplicationID");
            AddInput(grid, 74, "ApplicationID", ApplicationId, value => ApplicationId = value);
            AddLabel(grid, 87, "Username");
            AddInput(grid, 95, "Username", Username, value => Username = value);
            AddLabel(grid, 108, "Password");
            AddInput(grid, 116, "Password", Password, value => Password = value);

            // An empty full-width item acts as a row break, so the status text starts on its own
            // row below the inputs.
            grid.OpenComponent<MudItem>(129);
            grid.AddAttribute(130, "xs", 12);
            grid.CloseComponent();

            grid.OpenComponent<MudItem>(132);
            grid.AddAttribute(133, "xs", 12);
            grid.AddAttribute(134, "lg", 6);
            grid.AddAttribute(135, "Class", InputGroupClass);
            grid.AddAttribute(136, "ChildContent", (RenderFragment)(item =>
            {
                item.OpenComponent<MudText>(137);
                // Color and text are recomputed on every render, so they follow whatever values
                // the inputs have last written back.
                item.AddAttribute(138, "Color", GetStatusColor());
                item.AddAttribute(139, "ChildContent", (RenderFragment)(content =>
                    content.AddContent(140, GetStatusText())));
                item.CloseComponent();
            }));
            grid.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Completion panel with no elevation: a small provider logo at width 50 and a green check
    /// beside the completed title, then a centered info line.
    /// </summary>
    private void BuildCompleteStep(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudPaper>(145);
        builder.AddAttribute(146, "Elevation", 0);
        builder.AddAttribute(147, "Class", "pa-4");
        builder.AddAttribute(148, "ChildContent", (RenderFragment)(paper =>
        {
            paper.OpenComponent<MudStack>(149);
            paper.AddAttribute(150, "Justify", (Justify?)Justify.Center);
            paper.AddAttribute(151, "ChildContent", (RenderFragment)(stack =>
            {
                stack.OpenComponent<MudText>(152);
                stack.AddAttribute(153, "Class", "pa-4");
                stack.AddAttribute(154, "Style", "border: 1px solid #eee; border-radius:5px;");
                stack.AddAttribute(155, "Align", Align.Center);
                stack.AddAttribute(156, "ChildContent", (RenderFragment)(title =>
                {
                    AddImage(title, 157, BunnyCDNPublicPaths.ProviderIcons(ProviderName, "png"), 50);
                    title.OpenComponent<MudIcon>(161);
                    title.AddAttribute(162, "Icon", ClientIcon.CircleCheck.Solid);
                    title.AddAttribute(163, "Color", Color.Success);
                    title.CloseComponent();
                    // Raw markup space keeps a gap between the check icon and the title text.
                    title.AddMarkupContent(164, " ");
                    title.AddContent(165, Localize("Completed.Title"));
                }));
                stack.CloseComponent();

                stack.OpenComponent<MudText>(167);
                stack.AddAttribute(168, "Align", Align.Center);
                stack.AddAttribute(169, "ChildContent", (RenderFragment)(info =>
                    info.AddContent(170, Localize("Completed.Info"))));
                stack.CloseComponent();
            }));
            paper.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Uses three sequence numbers, sequence to sequence + 2. Callers put their next frame at
    /// sequence + 4 or later, as with 14 followed by 18 in the title.
    /// </summary>
    private static void AddImage(RenderTreeBuilder builder, int sequence, string source, int width)
    {
        builder.OpenComponent<MudImage>(sequence);
        builder.AddAttribute(sequence + 1, "Src", source);
        builder.AddAttribute(sequence + 2, "Width", (int?)width);
        builder.CloseComponent();
    }

    /// <summary>
    /// Emits an empty item 12 wide on extra-small screens and 2 wide on large ones, padding the
    /// wizard column on each side. It takes sequence to sequence + 2.
    /// </summary>
    private static void AddSpacer(RenderTreeBuilder builder, int sequence)
    {
        builder.OpenComponent<MudItem>(sequence);
        builder.AddAttribute(sequence + 1, "xs", 12);
        builder.AddAttribute(sequence + 2, "lg", 2);
        builder.CloseComponent();
    }

    /// <summary>
    /// Uses seven numbers, sequence to sequence + 6, and shows the localized key in bold on a
    /// full-width row above its input.
    /// </summary>
    private void AddLabel(RenderTreeBuilder builder, int sequence, string key)
    {
        builder.OpenComponent<MudItem>(sequence);
        builder.AddAttribute(sequence + 1, "xs", 12);
        builder.AddAttribute(sequence + 2, "ChildContent", (RenderFragment)(item =>
        {
            item.OpenComponent<MudText>(sequence + 3);
            item.AddAttribute(sequence + 4, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenElement(sequence + 5, "b");
                content.AddContent(sequence + 6, Localize(key));
                content.CloseElement();
            }));
            item.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Uses thirteen sequence numbers, sequence to sequence + 12. With 74 that is 74 to 86, which is
    /// why the next label starts at 87. The localized key serves as the placeholder.
    /// </summary>
    private void AddInput(RenderTreeBuilder builder, int sequence, string key, string value, Action<string> setValue)
    {
        builder.OpenComponent<MudItem>(sequence);
        builder.AddAttribute(sequence + 1, "xs", 12);
        builder.AddAttribute(sequence + 2, "lg", 6);
        builder.AddAttribute(sequence + 3, "Class", InputGroupClass);
        builder.AddAttribute(sequence + 4, "ChildContent", (RenderFragment)(item =>
        {
            item.OpenComponent<MudTextField<string>>(sequence + 5);
            item.AddAttribute(sequence + 6, "Style", InputStyle);
            item.AddAttribute(sequence + 7, "Placeholder", Localize(key));
            // With Immediate on, the field reports while the user types. The 500 ms debounce holds
            // ValueChanged until typing pauses, so the setter and the following re-render run
            // roughly once per pause rather than once per keystroke.
            item.AddAttribute(sequence + 8, "DebounceInterval", 500d);
            item.AddAttribute(sequence + 9, "Immediate", true);
            item.AddAttribute(sequence + 10, "Value", value);
            // Value plus ValueChanged forms a two-way binding. setValue stores the new text in the
            // base-class property, and the next render passes it back in as Value.
            item.AddAttribute(sequence + 11, "ValueChanged", EventCallback.Factory.Create<string>(this, setValue));
            // Only the exact key "Password" masks the input. Any other key, including a
            // differently cased one, shows plain text.
            item.AddAttribute(sequence + 12, "InputType", key == "Password" ? InputType.Password : InputType.Text);
            item.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Cases: when StringExtensions.IsNullOrEmpty reports ApplicationId as empty, the result is
    /// Default whatever IsExistApiKey holds. A non-empty ApplicationId with IsExistApiKey true
    /// gives Success, and with false gives Error.
    /// </summary>
    private Color GetStatusColor()
    {
        if (StringExtensions.IsNullOrEmpty(ApplicationId))
            return Color.Default;
        return IsExistApiKey ? Color.Success : Color.Error;
    }

    /// <summary>
    /// Cases: an empty ApplicationId with IsExistApiKey false gives the no-connection text.
    /// IsExistApiKey true gives the success text whatever ApplicationId holds. A non-empty
    /// ApplicationId with IsExistApiKey false gives the failed text.
    /// </summary>
    private string GetStatusText()
    {
        if (StringExtensions.IsNullOrEmpty(ApplicationId) && !IsExistApiKey)
            return Localize("Connection.Status.NoConnection");
        return IsExistApiKey
            ? Localize("Connection.Status.ConnectionSuccess")
            : Localize("Connection.Status.ConnectionFailed");
    }

    /// <summary>
    /// Every resource key shares this prefix. For example, "Username" looks up
    /// "DalleRio.Web.Components.Store.Settings.ConneqtechSetupDialog.Username".
    /// </summary>
    private string Localize(string key) => L[KeyPrefix + key];
}
