/*
 * Builds a MudDialog by hand from three fragments: a left-aligned h6 title, a body that hosts
 * whatever component DynamicComponentType names with the Parameters dictionary, and an action row
 * picked by comparing DynamicComponentType against three known content types. The button handlers
 * Yes, No and Close come from MudDynamicDialogBase and end the dialog through its cascaded
 * MudDialog instance, so every button depends on that instance being set. Button labels are
 * localized through L.
 */
using System;
using System.Collections.Generic;
using DalleRio.Application.Common.Exceptions;
using DalleRio.Application.Localization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components;
using DalleRio.Application.Client.Components.Mud.Dialogs.DynamicContents;
using Microsoft.Extensions.Localization;
using MudBlazor;

namespace DalleRio.Application.Client.Components.Mud.Dialogs;

#pragma warning disable S2094
#pragma warning disable CA1003
#pragma warning disable CA1009
#pragma warning disable S3218
#pragma warning disable S4457
#pragma warning disable BL0006
#pragma warning disable S927
/// <summary>
/// Renders a dialog whose body is DynamicComponentType and whose buttons depend on that type.
/// </summary>
public class MudDynamicDialog : MudDynamicDialogBase
{
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        // The integer passed to each builder call is a sequence number Blazor uses to diff
        // renders; each one must stay fixed to its place in the code, so a new call needs a new
        // number.
        __builder.OpenComponent<MudBlazor.MudDialog>(0);
        __builder.AddAttribute(1, "Class", "dallerio-dialog");
        // Title is rendered as plain text content inside MudText.
        __builder.AddAttribute(2, "TitleContent", (RenderFragment)((__builder2) =>
        {
            __builder2.OpenComponent<MudText>(3);
            __builder2.AddAttribute(4, nameof(MudText.Typo), (object?)Typo.h6);
            __builder2.AddAttribute(5, nameof(MudText.Align), (object?)Align.Left);
            __builder2.AddAttribute(6, nameof(MudText.ChildContent), (RenderFragment)((__builder3) =>
            {
                __builder3.AddContent(7, Title);
            }));

            __builder2.CloseComponent();
        }));
        __builder.AddAttribute(8, "DialogContent", (RenderFragment)((__builder2) =>
        {
            __builder2.OpenComponent<DynamicComponent>(9);
            // The parameter dictionary is handed over as is; names not accepted by the hosted type
            // fail when it renders.
            __builder2.AddAttribute(10, nameof(DynamicComponent.Parameters), (IDictionary<string, object?>)Parameters);
            // DynamicComponent needs a non-null Type, so this dialog cannot render without
            // DynamicComponentType set.
            __builder2.AddAttribute(11, nameof(DynamicComponent.Type), (object?)DynamicComponentType);

            __builder2.CloseComponent();
        }));
        // The type tests use exact equality, so a subclass of one of the content types matches no
        // branch and gets no buttons.
        __builder.AddAttribute(12, "DialogActions", (RenderFragment)((__builder2) =>
        {
            // Only the positive and negative contents get No and Yes buttons; any other type
            // except the notice content gets no buttons at all.
            if (typeof(MudPositiveDialogContent) == DynamicComponentType ||
                typeof(MudNegativeDialogContent) == DynamicComponentType)
            {
                // No calls MudDialog.Cancel, so the caller sees the dialog as cancelled rather
                // than closed with a result.
                __builder2.OpenComponent<MudButton>(13);
                __builder2.AddAttribute(14, nameof(MudButton.OnClick),
                    EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, No));
                // For positive content No is red and Yes green; for negative content No is neutral
                // and Yes red, so the risky choice stands out.
                __builder2.AddAttribute(15, nameof(MudButton.Color),
                    (object?)(typeof(MudPositiveDialogContent) == DynamicComponentType ? Color.Error : Color.Default));
                // No is outlined and Yes filled, so Yes carries more weight whichever colours
                // apply.
                __builder2.AddAttribute(16, nameof(MudButton.Variant),
                    (object?)Variant.Outlined);
                __builder2.AddAttribute(17, "ChildContent", (RenderFragment)((__builder3) =>
                {
                    __builder3.AddContent(18, L["No"]);
                }));

                __builder2.CloseComponent();
                // Whitespace between the buttons keeps a gap matching the markup version.
                __builder2.AddMarkupContent(19, "\n            ");
                // Yes closes with DialogResult.Ok(true), which is the only way this dialog returns
                // data.
                __builder2.OpenComponent<MudButton>(20);
                __builder2.AddAttribute(21, nameof(MudButton.OnClick),
                    EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, Yes));
                // The same type test as for the No colour is repeated here; both are evaluated
                // each time the actions render.
                __builder2.AddAttribute(22, nameof(MudButton.Color),
                    (object?)(typeof(MudPositiveDialogContent) == DynamicComponentType ? Color.Success : Color.Error));
                __builder2.AddAttribute(23, nameof(MudButton.Variant),
                    (object?)Variant.Filled);
                __builder2.AddAttribute(24, "ChildContent", (RenderFragment)((__builder3) =>
                {
                    __builder3.AddContent(25, L["Yes"]);
                }));

                __builder2.CloseComponent();
            }
            else if (typeof(MudNotificationDialogContent) == DynamicComponentType)
            {
                // Notice content gets a single centred Close button that returns no result.
                __builder2.OpenComponent<MudGrid>(26);
                __builder2.AddAttribute(27, "ChildContent", (RenderFragment)((__builder3) =>
                {
                    __builder3.OpenComponent<MudItem>(28);
                    // md 12 spans the whole grid row, and the d-flex justify-center class then
                    // centres the button inside it, with mb-2 adding a bottom margin.
                    __builder3.AddAttribute(29, nameof(MudItem.md), 12);
                    __builder3.AddAttribute(30, nameof(MudItem.Class), "d-flex justify-center mb-2");
                    __builder3.AddAttribute(31, "ChildContent", (RenderFragment)((__builder4) =>
                    {
                        __builder4.OpenComponent<MudButton>(32);
                        // Close ends the dialog without data and, unlike No, does not cancel it.
                        __builder4.AddAttribute(33, nameof(MudButton.OnClick),
                            EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, Close));
                        __builder4.AddAttribute(34, nameof(MudButton.Color),
                            (object?)Color.Default);
                        __builder4.AddAttribute(35, nameof(MudButton.Variant),
                            (object?)Variant.Text);
                        __builder4.AddAttribute(36, "ChildContent", (RenderFragment)((__builder5) =>
                        {
                            __builder5.AddContent(37, L["Close"]);
                        }));

                        __builder4.CloseComponent();
                    }));

                    __builder3.CloseComponent();
                }));

                __builder2.CloseComponent();
            }
        }));
        // All three fragments are attached before the dialog component is closed; attributes
        // cannot be added after CloseComponent.
        __builder.CloseComponent();
    }
}
