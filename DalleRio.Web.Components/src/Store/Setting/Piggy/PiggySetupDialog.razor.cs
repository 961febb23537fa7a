/*
 * Builds the markup of a MudBlazor dialog that walks the user through connecting an API key. The
 * title shows two logo images on either side of an icon, plus a close button. The body is a
 * two-step wizard. The first step has an external link, a localized guide, an API key field with a
 * live status line and a tablet on/off switch. The second step shows a completion message. The
 * localizer `L`, `ApiKey`, `IsValidApiKey`, `IsLoading`, `UseTablet`, the two step configurations
 * and `Close` all come from `PiggySetupDialogBase`. Each render reads their current values, and
 * the key field and the switch write back into `ApiKey` and `UseTablet`.
 */
namespace DalleRio.Web.Components.Store.Setting.Piggy;

/// <summary>
/// Holds only the rendering. State, validation flags, step configurations and the `Close` handler
/// live in `PiggySetupDialogBase`, so behaviour changes belong there and layout changes here.
/// </summary>
public class PiggySetupDialog : PiggySetupDialogBase
{
    /// <summary>
    /// Rebuilds the whole tree on every render, and Blazor diffs it against the previous one. The
    /// integer passed to each builder call is a sequence number that identifies that source
    /// position for diffing. When editing, keep each number unique and in increasing order, or
    /// unchanged frames may be torn down and rebuilt.
    /// </summary>
    protected override void BuildRenderTree(global::Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
    {
        // The dialog gets two fragments, `TitleContent` and `DialogContent`. The wizard's submit
        // button is nested inside `DialogContent` rather than given to the dialog's own action
        // area.
        __builder.OpenComponent<global::MudBlazor.MudDialog>(0);
        __builder.AddAttribute(1, "Class", "pa-4");
        // The title row is a 12-column grid split 11 plus 1. The logos sit centred in the wide
        // column and the close button takes the last column on both the `xs` and `lg` breakpoints.
        __builder.AddAttribute(2, "TitleContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
            __builder2.OpenComponent<global::MudBlazor.MudGrid>(3);
            __builder2.AddAttribute(4, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                __builder3.OpenComponent<global::MudBlazor.MudItem>(5);
                __builder3.AddAttribute(6, "xs", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(11));
                __builder3.AddAttribute(7, "lg", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(11));
                __builder3.AddAttribute(8, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                    // Setting `Row` to true lays out the logo, icon and logo horizontally. The
                    // 100% width lets `Justify.Center` centre the trio across the full 11-column
                    // cell instead of within its own content width.
                    __builder4.OpenComponent<global::MudBlazor.MudStack>(9);
                    __builder4.AddAttribute(10, "Row", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                    __builder4.AddAttribute(11, "Justify", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Justify?>(global::MudBlazor.Justify.Center));
                    __builder4.AddAttribute(12, "Style", "width:100%;");
                    __builder4.AddAttribute(13, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                        __builder5.OpenComponent<global::MudBlazor.MudImage>(14);
                        // The image address comes from a path helper given a name and an
                        // extension. The first logo uses one provider name with "png", and the
                        // completion step later asks for a different name in the same way.
                        __builder5.AddAttribute(15, "Src", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(BunnyCDNPublicPaths.ProviderIcons("piggy", "png")));
                        __builder5.AddAttribute(16, "Width", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int?>(150));
                        __builder5.CloseComponent();
                        // Whitespace text between components, with no visual role beyond ordinary
                        // inline spacing.
                        __builder5.AddMarkupContent(17, "\n                    ");
                        __builder5.OpenComponent<global::MudBlazor.MudIcon>(18);
                        __builder5.AddAttribute(19, "Icon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(global::DalleRio.Application.Client.Icon.RightLeft.Solid));
                        // Without `align-self-center` the icon would sit at the stack's top edge
                        // instead of midway between the two 150-pixel-wide images.
                        __builder5.AddAttribute(20, "Class", "align-self-center");
                        __builder5.CloseComponent();
                        __builder5.AddMarkupContent(21, "\n                    ");
                        __builder5.OpenComponent<global::MudBlazor.MudImage>(22);
                        // Passing false picks one variant of the template logo from the helper.
                        // Which variant that is depends on the helper, not on this dialog.
                        __builder5.AddAttribute(23, "Src", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(BunnyCDNPublicPaths.DalleRioTemplateModeLogo(false)));
                        __builder5.AddAttribute(24, "Width", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int?>(150));
                        __builder5.CloseComponent();
                    }));
                    __builder4.CloseComponent();
                }));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(25, "\n            ");
                __builder3.OpenComponent<global::MudBlazor.MudItem>(26);
                __builder3.AddAttribute(27, "xs", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(1));
                __builder3.AddAttribute(28, "lg", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(1));
                __builder3.AddAttribute(29, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                    __builder4.OpenComponent<global::MudBlazor.MudIconButton>(30);
                    // The close button binds `Close` with this component as the event receiver, so
                    // Blazor re-renders this component after the handler finishes. The submit
                    // button in the wizard binds the same handler, so both controls end the dialog
                    // the same way.
                    __builder4.AddAttribute(31, "OnClick", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::Microsoft.AspNetCore.Components.EventCallback<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, Close)));
                    __builder4.AddAttribute(32, "Icon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(global::DalleRio.Application.Client.Icon.Times.Solid));
                    __builder4.AddAttribute(33, "Variant", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Variant>(global::MudBlazor.Variant.Text));
                    __builder4.CloseComponent();
                }));
                __builder3.CloseComponent();
            }));
            __builder2.CloseComponent();
        }));
        __builder.AddAttribute(34, "DialogContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
            // The body grid is laid out as 2 + 8 + 2 columns on large screens, which centres the
            // wizard at two-thirds width. On extra-small screens every cell is 12 wide, so the two
            // empty cells collapse into full-width rows with no content and the wizard fills the
            // width.
            __builder2.OpenComponent<global::MudBlazor.MudGrid>(35);
            __builder2.AddAttribute(36, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                // This empty cell is a left spacer with no child content; it only reserves two
                // columns on large screens.
                __builder3.OpenComponent<global::MudBlazor.MudItem>(37);
                __builder3.AddAttribute(38, "xs", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(12));
                __builder3.AddAttribute(39, "lg", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(2));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(40, "\n            ");
                __builder3.OpenComponent<global::MudBlazor.MudItem>(41);
                __builder3.AddAttribute(42, "xs", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(12));
                __builder3.AddAttribute(43, "lg", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(8));
                __builder3.AddAttribute(44, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                    // The wizard receives its two steps as child content, in order: setup first,
                    // completion second. Which step is visible is decided by the wizard together
                    // with the step configuration objects, not by anything in this method.
                    __builder4.OpenComponent<global::DalleRio.Application.Client.Components.Mud.Wizard.MudWizard>(45);
                    // Setting `HideNavigationBar` to true hides the wizard's own navigation bar.
                    // Moving to the completion step therefore has to come from the step
                    // configurations or wizard logic held in the base class.
                    __builder4.AddAttribute(46, "HideNavigationBar", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                    __builder4.AddAttribute(47, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                        __builder5.OpenComponent<global::DalleRio.Application.Client.Components.Mud.Wizard.Step.MudWizardStep>(48);
                        // `SetupStep` is read from the base class on each render. Replacing that
                        // object between renders hands the wizard a new configuration on the next
                        // diff.
                        __builder5.AddAttribute(49, "StepConfiguration", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::DalleRio.Application.Client.Components.Mud.Wizard.Step.MudWizardStepConfiguration>(SetupStep));
                        __builder5.AddAttribute(50, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                            __builder6.OpenComponent<global::MudBlazor.MudGrid>(51);
                            __builder6.AddAttribute(52, "Class", "align-center");
                            __builder6.AddAttribute(53, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                __builder7.OpenComponent<global::MudBlazor.MudItem>(54);
                                __builder7.AddAttribute(55, "xs", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(12));
                                __builder7.AddAttribute(56, "lg", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(6));
                                __builder7.AddAttribute(57, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                    // An outlined button rendered as a link. `Href` holds a fixed
                                    // external address, and `Target` "_blank" opens it in a new
                                    // browser tab so the dialog and its entered state stay open.
                                    __builder8.OpenComponent<global::MudBlazor.MudButton>(58);
                                    __builder8.AddAttribute(59, "Variant", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Variant>(global::MudBlazor.Variant.Outlined));
                                    __builder8.AddAttribute(60, "Target", "_blank");
                                    __builder8.AddAttribute(61, "Href", "https://business.piggy.eu/");
                                    __builder8.AddAttribute(62, "EndIcon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(global::DalleRio.Application.Client.Icon.ArrowUpRightFromSquare.Solid));
                                    __builder8.AddAttribute(63, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder9) => {
                                        // All visible text is looked up by key through the
                                        // localizer. A missing key shows whatever the localizer
                                        // returns for unknown keys instead of failing the render.
                                        __builder9.AddContent(64, base.L["DalleRio.Web.Components.Store.Settings.PiggySetupDialog.InfoButton"]);
                                    }));
                                    __builder8.CloseComponent();
                                }));
                                __builder7.CloseComponent();
                                __builder7.AddMarkupContent(65, "\n                                ");
                                __builder7.OpenComponent<global::MudBlazor.MudItem>(66);
                                __builder7.AddAttribute(67, "xs", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(12));
                                __builder7.AddAttribute(68, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                    // Each guide paragraph sits in a padded block with a light
                                    // grey background. The second guide block repeats the same
                                    // padding and background so the two paragraphs match.
                                    __builder8.OpenComponent<global::MudBlazor.MudText>(69);
                                    __builder8.AddAttribute(70, "Class", "pa-4");
                                    __builder8.AddAttribute(71, "Style", "background:#F5F6F8;");
                                    __builder8.AddAttribute(72, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder9) => {
                                        __builder9.AddContent(73, base.L["DalleRio.Web.Components.Store.Settings.PiggySetupDialog.Guide.1"]);
                                    }));
                                    __builder8.CloseComponent();
                                }));
                                __builder7.CloseComponent();
                                __builder7.AddMarkupContent(74, "\n                                ");
                                __builder7.OpenComponent<global::MudBlazor.MudItem>(75);
                                __builder7.AddAttribute(76, "xs", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(12));
                                __builder7.AddAttribute(77, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                    __builder8.OpenComponent<global::MudBlazor.MudText>(78);
                                    __builder8.AddAttribute(79, "Class", "pa-4");
                                    __builder8.AddAttribute(80, "Style", "background:#F5F6F8;");
                                    __builder8.AddAttribute(81, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder9) => {
                                        // The second guide paragraph alternates seven localized
                                        // segments between plain text and `<b>` elements. Segments
                                        // 2.1, 2.3, 2.5 and 2.7 are plain, and 2.2, 2.4 and 2.6
                                        // are bold. Translations must keep this split, since each
                                        // segment is looked up separately.
                                        __builder9.AddContent(82, base.L["DalleRio.Web.Components.Store.Settings.PiggySetupDialog.Guide.2.1"]);
                                        __builder9.AddMarkupContent(83, "\n                                        ");
                                        __builder9.OpenElement(84, "b");
                                        __builder9.AddContent(85, base.L["DalleRio.Web.Components.Store.Settings.PiggySetupDialog.Guide.2.2"]);
                                        __builder9.CloseElement();
                                        __builder9.AddMarkupContent(86, "\n                                        ");
                                        __builder9.AddContent(87, base.L["DalleRio.Web.Components.Store.Settings.PiggySetupDialog.Guide.2.3"]);
                                        __builder9.AddMarkupContent(88, "\n                                        ");
                                        __builder9.OpenElement(89, "b");
                                        __builder9.AddContent(90, base.L["DalleRio.Web.Components.Store.Settings.PiggySetupDialog.Guide.2.4"]);
                                        __builder9.CloseElement();
                                        __builder9.AddMarkupContent(91, "\n                                        ");
                                        __builder9.AddContent(92, base.L["DalleRio.Web.Components.Store.Settings.PiggySetupDialog.Guide.2.5"]);
                                        __builder9.AddMarkupContent(93, "\n                                        ");
                                        __builder9.OpenElement(94, "b");
                                        __builder9.AddContent(95, base.L["DalleRio.Web.Components.Store.Settings.PiggySetupDialog.Guide.2.6"]);
                                        __builder9.CloseElement();
                                        __builder9.AddMarkupContent(96, "\n                                        ");
                                        __builder9.AddContent(97, base.L["DalleRio.Web.Components.Store.Settings.PiggySetupDialog.Guide.2.7"]);
                                    }));
                                    __builder8.CloseComponent();
                                }));
                                __builder7.CloseComponent();
                                __builder7.AddMarkupContent(98, "\n                                ");
                                __builder7.OpenComponent<global::MudBlazor.MudItem>(99);
                                __builder7.AddAttribute(100, "xs", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(12));
                                __builder7.AddAttribute(101, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                    __builder8.OpenComponent<global::MudBlazor.MudText>(102);
                                    __builder8.AddAttribute(103, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder9) => {
                                        __builder9.OpenElement(104, "b");
                                        // The "APIKey" localized text is used twice: here as a
                                        // bold heading, and again as the input's label on the next
                                        // cell.
                                        __builder9.AddContent(105, base.L["DalleRio.Web.Components.Store.Settings.APIKey"]);
                                        __builder9.CloseElement();
                                    }));
                                    __builder8.CloseComponent();
                                }));
                                __builder7.CloseComponent();
                                __builder7.AddMarkupContent(106, "\n                                ");
                                // The input and its status text share one cell that is 12 columns
                                // wide on small screens and 3 on large ones. The status line
                                // therefore wraps under a narrow field on wide layouts.
                                __builder7.OpenComponent<global::MudBlazor.MudItem>(107);
                                __builder7.AddAttribute(108, "xs", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(12));
                                __builder7.AddAttribute(109, "lg", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(3));
                                __builder7.AddAttribute(110, "Class", "loyalty-system-input-group");
                                __builder7.AddAttribute(111, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                    // Binds `ApiKey` two ways. The current value is passed in, and
                                    // the callback built by `CreateInferredEventCallback` assigns
                                    // the typed value back, with `ApiKey` passed only so the
                                    // callback type can be inferred. The receiver is this
                                    // component, so each change re-renders the dialog and the
                                    // status line reflects the new key. Validation state is read
                                    // from `IsValidApiKey` and `IsLoading`, which are updated
                                    // outside this method.
                                    global::__Blazor.DalleRio.Web.Components.Store.Setting.Piggy.PiggySetupDialog.TypeInference.CreateMudInput_0<string>(__builder8, 112, 113, true, 114, true, 115, base.L["DalleRio.Web.Components.Store.Settings.APIKey"], 116, ApiKey, 117, global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<string>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, 
                                            __value => 
                                            {
                                                ApiKey = __value;
                                            }
                                        , ApiKey)));
                                    __builder8.AddMarkupContent(118, "\n                                    ");
                                    __builder8.OpenComponent<global::MudBlazor.MudText>(119);
                                    // The colour picks Default when the key is empty, Success when
                                    // `IsValidApiKey` is true, and Error otherwise. It ignores
                                    // `IsLoading`, so a non-empty key still being checked is shown
                                    // in Error colour while the text below reads "Checking".
                                    __builder8.AddAttribute(120, "Color", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Color>(
                                        ApiKey.IsNullOrEmpty()
                                               ? global::MudBlazor.Color.Default
                                               : IsValidApiKey
                                                   ? global::MudBlazor.Color.Success
                                                   : global::MudBlazor.Color.Error
                                    ));
                                    __builder8.AddAttribute(121, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder9) => {
                                        // The status text is checked in this order: empty key,
                                        // then valid key, then loading. For example, an empty
                                        // `ApiKey` shows NoConnection whatever the flags are. A
                                        // key "abc" with `IsValidApiKey` false and `IsLoading`
                                        // true shows Checking. With `IsValidApiKey` true it shows
                                        // APICorrect even if `IsLoading` is still true. With both
                                        // flags false it shows APINotCorrect.
                                        __builder9.AddContent(122, 
                                   ApiKey.IsNullOrEmpty()
                                   ? L["DalleRio.Web.Components.Store.Settings.PiggySetupDialog.Connection.Status.NoConnection"]
                                   : IsValidApiKey
                                       ? L["DalleRio.Web.Components.Store.Settings.PiggySetupDialog.Connection.Status.APICorrect"]
                                       : IsLoading
                                           ? L["DalleRio.Web.Components.Store.Settings.PiggySetupDialog.Connection.Status.Checking"]
                                           : L["DalleRio.Web.Components.Store.Settings.PiggySetupDialog.Connection.Status.APINotCorrect"]
                                        );
                                    }));
                                    __builder8.CloseComponent();
                                }));
                                __builder7.CloseComponent();
                                __builder7.AddMarkupContent(123, "\n                                ");
                                __builder7.OpenComponent<global::MudBlazor.MudItem>(124);
                                __builder7.AddAttribute(125, "xs", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(12));
                                __builder7.AddAttribute(126, "Class", "mt-2");
                                __builder7.AddAttribute(127, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                    // A bold heading for the tablet option, placed in its own
                                    // full-width cell with a small top margin to separate it from
                                    // the key field above.
                                    __builder8.OpenComponent<global::MudBlazor.MudText>(128);
                                    __builder8.AddAttribute(129, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder9) => {
                                        __builder9.OpenElement(130, "b");
                                        __builder9.AddContent(131, base.L["DalleRio.Web.Components.Store.Settings.PiggySetupDialog.UsePiggyTabletTitle"]);
                                        __builder9.CloseElement();
                                    }));
                                    __builder8.CloseComponent();
                                }));
                                __builder7.CloseComponent();
                                __builder7.AddMarkupContent(132, "\n                                ");
                                __builder7.OpenComponent<global::MudBlazor.MudItem>(133);
                                __builder7.AddAttribute(134, "xs", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(12));
                                __builder7.AddAttribute(135, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                    // Renders a boolean switch labelled by the localized
                                    // description. Two of its arguments are chosen from
                                    // `UseTablet`: one of two inline SVG path strings, and a
                                    // colour of Success when true or Error when false. Both
                                    // choices are evaluated on each render, so flipping the switch
                                    // re-renders and swaps the string and the colour together.
                                    global::__Blazor.DalleRio.Web.Components.Store.Setting.Piggy.PiggySetupDialog.TypeInference.CreateMudSwitch_1<bool>(__builder8, 136, 137, base.L["DalleRio.Web.Components.Store.Settings.PiggySetupDialog.UsePiggyTabletSwitchDesc"], 138, 
                                        UseTablet ? "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M9 16.2L4.8 12l-1.4 1.4L9 19 21 7l-1.4-1.4L9 16.2z\"/>" : "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M19 6.41L17.59 5 12 10.59 6.41 5 5 6.41 10.59 12 5 17.59 6.41 19 12 13.41 17.59 19 19 17.59 13.41 12z\"/>"
                                    , 139, 
                                        UseTablet ? global::MudBlazor.Color.Success : global::MudBlazor.Color.Error
                                    , 140, 
                                        UseTablet
                                    , 141, global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<bool>(this, global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, 
                                        __value => 
                                        {
                                            // Writes the toggled value into `UseTablet` in the
                                            // base class. Because the receiver is this component,
                                            // the re-render that follows updates the switch's icon
                                            // and colour to match.
                                            UseTablet = __value;
                                        }
                                    , UseTablet)));
                                }));
                                __builder7.CloseComponent();
                            }));
                            __builder6.CloseComponent();
                        }));
                        __builder5.CloseComponent();
                        __builder5.AddMarkupContent(142, "\n                        ");
                        __builder5.OpenComponent<global::DalleRio.Application.Client.Components.Mud.Wizard.Step.MudWizardStep>(143);
                        // `CompleteStep` configures the second step. Its content is static apart
                        // from localized text and images, so nothing on it depends on the entered
                        // key.
                        __builder5.AddAttribute(144, "StepConfiguration", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::DalleRio.Application.Client.Components.Mud.Wizard.Step.MudWizardStepConfiguration>(CompleteStep));
                        __builder5.AddAttribute(145, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                            __builder6.OpenComponent<global::MudBlazor.MudPaper>(146);
                            __builder6.AddAttribute(147, "Elevation", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(0));
                            // The completion content sits on a flat padded paper with `Elevation`
                            // 0. A bordered, rounded, centred text block holds the image, the
                            // check icon and the title, and the info text sits underneath.
                            __builder6.AddAttribute(148, "Class", "pa-4");
                            __builder6.AddAttribute(149, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder7) => {
                                __builder7.OpenComponent<global::MudBlazor.MudStack>(150);
                                __builder7.AddAttribute(151, "Justify", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Justify?>(global::MudBlazor.Justify.Center));
                                __builder7.AddAttribute(152, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder8) => {
                                    __builder8.OpenComponent<global::MudBlazor.MudText>(153);
                                    __builder8.AddAttribute(154, "Class", "pa-4");
                                    __builder8.AddAttribute(155, "Style", "border: 1px solid #eee; border-radius:5px;");
                                    __builder8.AddAttribute(156, "Align", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Align>(global::MudBlazor.Align.Center));
                                    __builder8.AddAttribute(157, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder9) => {
                                        __builder9.OpenComponent<global::MudBlazor.MudImage>(158);
                                        // A second provider image is requested through the same
                                        // path helper, at 50 pixels wide instead of the 150 pixels
                                        // used in the title row.
                                        __builder9.AddAttribute(159, "Src", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(BunnyCDNPublicPaths.ProviderIcons("piggy-completed", "png")));
                                        __builder9.AddAttribute(160, "Width", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int?>(50));
                                        __builder9.CloseComponent();
                                        __builder9.AddMarkupContent(161, "\n                                        ");
                                        __builder9.OpenComponent<global::MudBlazor.MudIcon>(162);
                                        __builder9.AddAttribute(163, "Icon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>(global::DalleRio.Application.Client.Icon.CircleCheck.Solid));
                                        __builder9.AddAttribute(164, "Color", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Color>(global::MudBlazor.Color.Success));
                                        __builder9.CloseComponent();
                                        __builder9.AddMarkupContent(165, "\n                                        ");
                                        __builder9.AddContent(166, base.L["DalleRio.Web.Components.Store.Settings.PiggySetupDialog.Completed.Title"]);
                                    }));
                                    __builder8.CloseComponent();
                                    __builder8.AddMarkupContent(167, "\n                                    ");
                                    __builder8.OpenComponent<global::MudBlazor.MudText>(168);
                                    __builder8.AddAttribute(169, "Align", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Align>(global::MudBlazor.Align.Center));
                                    __builder8.AddAttribute(170, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder9) => {
                                        __builder9.AddContent(171, base.L["DalleRio.Web.Components.Store.Settings.PiggySetupDialog.Completed.Info"]);
                                    }));
                                    __builder8.CloseComponent();
                                }));
                                __builder7.CloseComponent();
                            }));
                            __builder6.CloseComponent();
                        }));
                        __builder5.CloseComponent();
                    }));
                    // Supplied as the wizard's `MudWizardSubmitButton` fragment. Where and when it
                    // appears is decided by `MudWizard`. Here it is a full-width filled primary
                    // button whose click runs `Close`, exactly like the title close button.
                    __builder4.AddAttribute(172, "MudWizardSubmitButton", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder5) => {
                        __builder5.OpenComponent<global::MudBlazor.MudButton>(173);
                        __builder5.AddAttribute(174, "Color", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Color>(global::MudBlazor.Color.Primary));
                        __builder5.AddAttribute(175, "FullWidth", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<bool>(true));
                        __builder5.AddAttribute(176, "Variant", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Variant>(global::MudBlazor.Variant.Filled));
                        __builder5.AddAttribute(177, "OnClick", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::Microsoft.AspNetCore.Components.EventCallback<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, Close)));
                        __builder5.AddAttribute(178, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((__builder6) => {
                            __builder6.AddContent(179, base.L["DalleRio.Web.Components.Store.Settings.PiggySetupDialog.CloseButton"]);
                        }));
                        __builder5.CloseComponent();
                    }));
                    __builder4.CloseComponent();
                }));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(180, "\n            ");
                // The right-hand spacer mirrors the left one, with two columns on large screens
                // and no content, so the 8-column wizard cell stays centred.
                __builder3.OpenComponent<global::MudBlazor.MudItem>(181);
                __builder3.AddAttribute(182, "xs", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(12));
                __builder3.AddAttribute(183, "lg", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<int>(2));
                __builder3.CloseComponent();
            }));
            __builder2.CloseComponent();
        }));
        __builder.CloseComponent();
    }
}
