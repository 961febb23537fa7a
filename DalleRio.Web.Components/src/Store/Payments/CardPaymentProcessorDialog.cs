/*
 * Renders a card-payment progress dialog whose body and buttons depend on the transaction state
 * the component holds. BuildRenderTree builds a MudDialog with a content area and an actions area.
 * The content shows a headline for Created, InProcess or Completed, and for Completed also an
 * icon, status label, error text or warning chosen by TransactionResult. A spinner shows while the
 * transaction is Created or InProcess. The actions area shows one button: Ok once the status is
 * Completed, otherwise a cancel button whose colour and text switch on CancellationRequested.
 */
using DalleRio.Application.Client.Components.Mud.Flex;

namespace DalleRio.Web.Components.Store.Payments;

/// <summary>
/// All displayed state comes from TransactionStatus, TransactionResult, TransactionWarning,
/// TransactionError, CancellationRequested and the localizer L. The Ok and Cancel handlers are also
/// referenced by name. This class adds only the render tree, so any change to what the dialog shows
/// happens by changing those values and re-rendering.
/// </summary>
public class CardPaymentProcessorDialog : CardPaymentProcessorDialogBase
{
    /// <summary>
    /// Builds the whole tree each time Blazor renders the component. Each sequence number passed to
    /// the builder must stay unique and fixed for its source position, because Blazor's diff
    /// matches frames by those numbers. The branches below use disjoint ranges, so switching status
    /// replaces the rows instead of patching one into another. Renumbering a frame, or reusing a
    /// number in two branches, would make the diff mismatch frames.
    /// </summary>
    protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder builder)
    {
        // The dialog has a fixed 500px width, and the "dallerio-dialog" class hooks it into shared
        // styling. The body and the footer are passed as two separate render fragments,
        // DialogContent and DialogActions.
        builder.OpenComponent<global::MudBlazor.MudDialog>(0);
        builder.AddAttribute(1, "Class", "dallerio-dialog");
        builder.AddAttribute(2, "Style", "width:500px;");
        // This lambda only runs when MudDialog renders its content, not at this point. It captures
        // this, so the status checks inside read the property values current at that render.
        builder.AddAttribute(3, "DialogContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((builder2) =>
        {
            // MudStack lays the rows out vertically with margin ma-3. Every headline, icon, text
            // row and spinner below is a direct child of this stack.
            builder2.OpenComponent<global::MudBlazor.MudStack>(4);
            builder2.AddAttribute(5, "Class", "ma-3");
            builder2.AddAttribute(6, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((builder3) =>
            {
                // Only one of the Created, InProcess and Completed branches runs per render. Any
                // other status value adds no headline here, but the cancel button below still
                // appears because it only tests for Completed.
                if (TransactionStatus == DalleRio.Payments.Domain.Models.Transactions.TransactionStatus.Created)
                {
                    // Each row is a MudFlex with justify-center, which centres its single child
                    // horizontally.
                    builder3.OpenComponent<global::DalleRio.Application.Client.Components.Mud.Flex.MudFlex>(7);
                    builder3.AddAttribute(8, "Class", "justify-center");
                    builder3.AddAttribute(9, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((builder4) =>
                    {
                        builder4.OpenComponent<global::MudBlazor.MudText>(10);
                        // TypeCheck only fixes the static type of the parameter value; Typo.h5
                        // passes through unchanged and sets the headline size.
                        builder4.AddAttribute(11, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(global::MudBlazor.Typo.h5));
                        builder4.AddAttribute(12, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((builder5) =>
                        {
                            builder5.OpenElement(13, "b");
                            // The headline text is looked up in L by a resource key, so the
                            // visible wording lives in the localization resources rather than in
                            // this code. The b element makes it bold.
                            builder5.AddContent(14, L["DalleRio.Web.Components.Store.Payments.CardPaymentProcessorDialog.Transaction.Create"]);
                            builder5.CloseElement();
                        }
                        ));builder4.CloseComponent();
                    }
                    ));builder3.CloseComponent();
                }
                else if (TransactionStatus == DalleRio.Payments.Domain.Models.Transactions.TransactionStatus.InProcess)
                {
                    // The InProcess headline uses the same layout as Created with a different key.
                    // It keeps its own sequence numbers 15–22, so moving from Created to InProcess
                    // swaps the whole row.
                    builder3.OpenComponent<global::DalleRio.Application.Client.Components.Mud.Flex.MudFlex>(15);
                    builder3.AddAttribute(16, "Class", "justify-center");
                    builder3.AddAttribute(17, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((builder4) =>
                    {
                        builder4.OpenComponent<global::MudBlazor.MudText>(18);
                        builder4.AddAttribute(19, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(global::MudBlazor.Typo.h5));
                        builder4.AddAttribute(20, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((builder5) =>
                        {
                            builder5.OpenElement(21, "b");
                            builder5.AddContent(22, L["DalleRio.Web.Components.Store.Payments.CardPaymentProcessorDialog.Transaction.Processing"]);
                            builder5.CloseElement();
                        }
                        ));builder4.CloseComponent();
                    }
                    ));builder3.CloseComponent();
                }
                else if (TransactionStatus == DalleRio.Payments.Domain.Models.Transactions.TransactionStatus.Completed)
                {
                    // A Completed transaction shows one of three layouts for Approved, Canceled or
                    // Error. With any other TransactionResult the Completed branch adds nothing to
                    // the body, leaving only the Ok button in the footer.
                    if (TransactionResult == DalleRio.Payments.Domain.Models.Transactions.TransactionResults.Approved)
                    {
                        builder3.OpenComponent<global::DalleRio.Application.Client.Components.Mud.Flex.MudFlex>(23);
                        builder3.AddAttribute(24, "Class", "justify-center");
                        builder3.AddAttribute(25, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((builder4) =>
                        {
                            builder4.OpenComponent<global::MudBlazor.MudText>(26);
                            builder4.AddAttribute(27, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(global::MudBlazor.Typo.h5));
                            builder4.AddAttribute(28, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((builder5) =>
                            {
                                builder5.OpenElement(29, "b");
                                builder5.AddContent(30, L["DalleRio.Web.Components.Store.Payments.CardPaymentProcessorDialog.Transaction.Approved"]);
                                builder5.CloseElement();
                            }
                            ));builder4.CloseComponent();
                        }
                        ));builder3.CloseComponent();
                        // This markup frame places the literal newline and indentation between
                        // sibling rows. Between block-level flex rows it does not change the
                        // visible layout.
                        builder3.AddMarkupContent(31, "\n                    ");
                        builder3.OpenComponent<global::DalleRio.Application.Client.Components.Mud.Flex.MudFlex>(32);
                        builder3.AddAttribute(33, "Class", "justify-center mt-2");
                        builder3.AddAttribute(34, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((builder4) =>
                        {
                            builder4.OpenComponent<global::MudBlazor.MudIcon>(35);
                            // The Icon parameter takes inline SVG path markup as a string, so this
                            // shape is embedded directly instead of coming from an icon constant.
                            builder4.AddAttribute(36, "Icon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.String>("<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M12 2C6.48 2 2 6.48 2 12s4.48 10 10 10 10-4.48 10-10S17.52 2 12 2zm-2 15-5-5 1.41-1.41L10 14.17l7.59-7.59L19 8l-9 9z\"/>"));
                            // Success colour and Large size make the approval icon prominent under
                            // the headline; mt-2 on its row adds a small gap above it.
                            builder4.AddAttribute(37, "Color", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Color>(global::MudBlazor.Color.Success));
                            builder4.AddAttribute(38, "Size", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Size>(global::MudBlazor.Size.Large));
                            builder4.CloseComponent();
                        }
                        ));builder3.CloseComponent();
                        builder3.AddMarkupContent(39, "\n                    ");
                        builder3.OpenComponent<global::DalleRio.Application.Client.Components.Mud.Flex.MudFlex>(40);
                        builder3.AddAttribute(41, "Class", "justify-center");
                        builder3.AddAttribute(42, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((builder4) =>
                        {
                            builder4.OpenComponent<global::MudBlazor.MudText>(43);
                            builder4.AddAttribute(44, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((builder5) =>
                            {
                                builder5.OpenElement(45, "b");
                                // The approval layout ends with TransactionWarning in bold, at
                                // normal text size rather than h5. The same warning row closes the
                                // Canceled and Error layouts too.
                                builder5.AddContent(46, TransactionWarning);
                                builder5.CloseElement();
                            }
                            ));builder4.CloseComponent();
                        }
                        ));builder3.CloseComponent();
                    }
                    else if (TransactionResult == DalleRio.Payments.Domain.Models.Transactions.TransactionResults.Canceled)
                    {
                        // Canceled shows four rows: the canceled headline, a status label, and
                        // then the warning. Unlike Approved and Error it shows no icon.
                        builder3.OpenComponent<global::DalleRio.Application.Client.Components.Mud.Flex.MudFlex>(47);
                        builder3.AddAttribute(48, "Class", "justify-center");
                        builder3.AddAttribute(49, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((builder4) =>
                        {
                            builder4.OpenComponent<global::MudBlazor.MudText>(50);
                            builder4.AddAttribute(51, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(global::MudBlazor.Typo.h5));
                            builder4.AddAttribute(52, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((builder5) =>
                            {
                                builder5.OpenElement(53, "b");
                                builder5.AddContent(54, L["DalleRio.Web.Components.Store.Payments.CardPaymentProcessorDialog.Transaction.Canceled"]);
                                builder5.CloseElement();
                            }
                            ));builder4.CloseComponent();
                        }
                        ));builder3.CloseComponent();
                        builder3.AddMarkupContent(55, "\n                    ");
                        builder3.OpenComponent<global::DalleRio.Application.Client.Components.Mud.Flex.MudFlex>(56);
                        // mt-5 puts a larger gap between the canceled headline and the status
                        // label than the mt-2 gap used above the icons.
                        builder3.AddAttribute(57, "Class", "mt-5 justify-center");
                        builder3.AddAttribute(58, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((builder4) =>
                        {
                            builder4.OpenComponent<global::MudBlazor.MudText>(59);
                            builder4.AddAttribute(60, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((builder5) =>
                            {
                                // The status label is plain text with no b element, so it reads as
                                // a caption above the bold warning that follows.
                                builder5.AddContent(61, L["DalleRio.Web.Components.Store.Payments.CardPaymentProcessorDialog.Transaction.Status"]);
                            }
                            ));builder4.CloseComponent();
                        }
                        ));builder3.CloseComponent();
                        builder3.AddMarkupContent(62, "\n                    ");
                        builder3.OpenComponent<global::DalleRio.Application.Client.Components.Mud.Flex.MudFlex>(63);
                        builder3.AddAttribute(64, "Class", "justify-center");
                        builder3.AddAttribute(65, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((builder4) =>
                        {
                            builder4.OpenComponent<global::MudBlazor.MudText>(66);
                            builder4.AddAttribute(67, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((builder5) =>
                            {
                                builder5.OpenElement(68, "b");
                                builder5.AddContent(69, TransactionWarning);
                                builder5.CloseElement();
                            }
                            ));builder4.CloseComponent();
                        }
                        ));builder3.CloseComponent();
                    }
                    else if (TransactionResult == DalleRio.Payments.Domain.Models.Transactions.TransactionResults.Error)
                    {
                        // Error has the most rows: headline, error icon, TransactionError, then
                        // TransactionWarning. This puts the specific error text before the general
                        // warning.
                        builder3.OpenComponent<global::DalleRio.Application.Client.Components.Mud.Flex.MudFlex>(70);
                        builder3.AddAttribute(71, "Class", "justify-center");
                        builder3.AddAttribute(72, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((builder4) =>
                        {
                            builder4.OpenComponent<global::MudBlazor.MudText>(73);
                            builder4.AddAttribute(74, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(global::MudBlazor.Typo.h5));
                            builder4.AddAttribute(75, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((builder5) =>
                            {
                                builder5.OpenElement(76, "b");
                                builder5.AddContent(77, L["DalleRio.Web.Components.Store.Payments.CardPaymentProcessorDialog.Transaction.Error"]);
                                builder5.CloseElement();
                            }
                            ));builder4.CloseComponent();
                        }
                        ));builder3.CloseComponent();
                        builder3.AddMarkupContent(78, "\n                    ");
                        builder3.OpenComponent<global::DalleRio.Application.Client.Components.Mud.Flex.MudFlex>(79);
                        builder3.AddAttribute(80, "Class", "justify-center mt-2");
                        builder3.AddAttribute(81, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((builder4) =>
                        {
                            builder4.OpenComponent<global::MudBlazor.MudIcon>(82);
                            // The error icon comes from the CircleXmark.Solid constant instead of
                            // inline markup; its colour is the theme's Error colour.
                            builder4.AddAttribute(83, "Icon", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.String>(global::DalleRio.Application.Client.Icon.CircleXmark.Solid));
                            builder4.AddAttribute(84, "Color", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Color>(global::MudBlazor.Color.Error));
                            builder4.AddAttribute(85, "Size", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Size>(global::MudBlazor.Size.Large));
                            builder4.CloseComponent();
                        }
                        ));builder3.CloseComponent();
                        builder3.AddMarkupContent(86, "\n                    ");
                        builder3.OpenComponent<global::DalleRio.Application.Client.Components.Mud.Flex.MudFlex>(87);
                        builder3.AddAttribute(88, "Class", "justify-center");
                        builder3.AddAttribute(89, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((builder4) =>
                        {
                            builder4.OpenComponent<global::MudBlazor.MudText>(90);
                            builder4.AddAttribute(91, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((builder5) =>
                            {
                                builder5.OpenElement(92, "b");
                                // TransactionError appears only in this branch, so setting it has
                                // no visible effect unless the result is Error.
                                builder5.AddContent(93, TransactionError);
                                builder5.CloseElement();
                            }
                            ));builder4.CloseComponent();
                        }
                        ));builder3.CloseComponent();
                        builder3.AddMarkupContent(94, "\n                    ");
                        builder3.OpenComponent<global::DalleRio.Application.Client.Components.Mud.Flex.MudFlex>(95);
                        builder3.AddAttribute(96, "Class", "justify-center");
                        builder3.AddAttribute(97, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((builder4) =>
                        {
                            builder4.OpenComponent<global::MudBlazor.MudText>(98);
                            builder4.AddAttribute(99, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((builder5) =>
                            {
                                builder5.OpenElement(100, "b");
                                // The warning repeats the row used by the other Completed results,
                                // but it sits at its own sequence numbers 94–101.
                                builder5.AddContent(101, TransactionWarning);
                                builder5.CloseElement();
                            }
                            ));builder4.CloseComponent();
                        }
                        ));builder3.CloseComponent();
                    }
                }
                // This check runs after the status chain rather than inside it, so the spinner is
                // added below whichever headline was rendered. It shows for exactly Created and
                // InProcess, the two states without a final result.
                if (TransactionStatus == DalleRio.Payments.Domain.Models.Transactions.TransactionStatus.Created || TransactionStatus == DalleRio.Payments.Domain.Models.Transactions.TransactionStatus.InProcess)
                {
                    builder3.OpenComponent<global::DalleRio.Application.Client.Components.Mud.Flex.MudFlex>(102);
                    builder3.AddAttribute(103, "Class", "mt-10 justify-center");
                    builder3.AddAttribute(104, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((builder4) =>
                    {
                        // Indeterminate makes the progress circle spin without a value, since no
                        // percentage of progress is tracked. The mt-10 on its row sets it well
                        // apart from the headline.
                        builder4.OpenComponent<global::MudBlazor.MudProgressCircular>(105);
                        builder4.AddAttribute(106, "Color", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Color>(global::MudBlazor.Color.Info));
                        builder4.AddAttribute(107, "Indeterminate", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::System.Boolean>(((global::System.Boolean)(true))));
                        builder4.CloseComponent();
                    }
                    ));builder3.CloseComponent();
                }
            }
            ));builder2.CloseComponent();
        }
        ));
        // The footer fragment is also deferred until MudDialog renders its actions, and it reads
        // TransactionStatus and CancellationRequested at that time. Exactly one button is rendered
        // per pass.
        builder.AddAttribute(108, "DialogActions", (global::Microsoft.AspNetCore.Components.RenderFragment)((builder2) =>
        {
            builder2.OpenComponent<global::DalleRio.Application.Client.Components.Mud.Flex.MudFlex>(109);
            // Full width plus justify-center keeps the single button centred across the whole
            // dialog footer.
            builder2.AddAttribute(110, "Style", "width:100%;");
            builder2.AddAttribute(111, "Class", "justify-center");
            builder2.AddAttribute(112, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((builder3) =>
            {
                // Completed is the only status that swaps the cancel button for Ok. That includes
                // Completed with any result, even one that shows no body text.
                if (TransactionStatus == DalleRio.Payments.Domain.Models.Transactions.TransactionStatus.Completed)
                {
                    builder3.OpenComponent<global::MudBlazor.MudButton>(113);
                    // EventCallback.Factory.Create binds Ok with this component as the receiver,
                    // so Blazor dispatches the click through this component.
                    builder3.AddAttribute(114, "OnClick", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::Microsoft.AspNetCore.Components.EventCallback<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, Ok)));
                    builder3.AddAttribute(115, "Color", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Color>(global::MudBlazor.Color.Primary));
                    builder3.AddAttribute(116, "Variant", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Variant>(global::MudBlazor.Variant.Filled));
                    builder3.AddAttribute(117, "Size", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Size>(global::MudBlazor.Size.Large));
                    builder3.AddAttribute(118, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((builder4) =>
                    {
                        builder4.OpenComponent<global::MudBlazor.MudText>(119);
                        builder4.AddAttribute(120, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(global::MudBlazor.Typo.body2));
                        builder4.AddAttribute(121, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((builder5) =>
                        {
                            // The Ok caption is a literal string, not a lookup in L, so it stays
                            // the same whatever localization is in effect.
                            builder5.AddContent(122, "Ok");
                        }
                        ));builder4.CloseComponent();
                    }
                    ));builder3.CloseComponent();
                }
                else
                {
                    // Every non-Completed status reaches this branch, including Created, InProcess
                    // and any status the content area does not handle. So the user always has a
                    // cancel action until completion.
                    builder3.OpenComponent<global::MudBlazor.MudButton>(123);
                    builder3.AddAttribute(124, "OnClick", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::Microsoft.AspNetCore.Components.EventCallback<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>>(global::Microsoft.AspNetCore.Components.EventCallback.Factory.Create<global::Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, Cancel)));
                    // While CancellationRequested is false the button is Warning-coloured. Once it
                    // is true, the same button turns Error-coloured, and the Outlined variant is
                    // kept in both states.
                    builder3.AddAttribute(125, "Color", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Color>(CancellationRequested ? global::MudBlazor.Color.Error : global::MudBlazor.Color.Warning));
                    builder3.AddAttribute(126, "Variant", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Variant>(global::MudBlazor.Variant.Outlined));
                    builder3.AddAttribute(127, "Size", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Size>(global::MudBlazor.Size.Large));
                    builder3.AddAttribute(128, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((builder4) =>
                    {
                        builder4.OpenComponent<global::MudBlazor.MudText>(129);
                        builder4.AddAttribute(130, "Typo", global::Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<global::MudBlazor.Typo>(global::MudBlazor.Typo.body2));
                        builder4.AddAttribute(131, "ChildContent", (global::Microsoft.AspNetCore.Components.RenderFragment)((builder5) =>
                        {
                            // The caption follows the same flag: the RequestCancellation text
                            // before a request is made, and the ForceCancel text after. Both
                            // clicks go to the same Cancel handler, so any difference between a
                            // first and a second click has to come from Cancel and
                            // CancellationRequested, not from this markup.
                            builder5.AddContent(132, CancellationRequested ? L["DalleRio.Web.Components.Store.Payments.CardPaymentProcessorDialog.ForceCancel"] : L["DalleRio.Web.Components.Store.Payments.CardPaymentProcessorDialog.RequestCancellation"]);
                        }
                        ));builder4.CloseComponent();
                    }
                    ));builder3.CloseComponent();
                }
            }
            ));builder2.CloseComponent();
        }
        ));builder.CloseComponent();
    }
}
