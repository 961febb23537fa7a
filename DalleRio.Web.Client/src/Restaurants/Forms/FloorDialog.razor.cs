/*
 * Renders the floor dialog by building its render tree by hand. The tree holds a title, a form
 * over the component's Model with a General tab (name, fixed-size switch, width, height,
 * background colour) and an Images tab for choosing the floor picture, then a preview box. The
 * inputs write straight into Model through EventCallbacks created on this component. Each change
 * therefore re-renders the dialog, so the preview, the Required flags and the selection border
 * update at once. Sequence numbers are tied to source positions, which lets the renderer match
 * branches and loop items between renders.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using DalleRio.Web.Client.Pages.Restaurants.Models;
using DalleRio.Application.Client.Components.Mud.Form;
using DalleRio.Web.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;

namespace DalleRio.Web.Client.Pages.Restaurants.Forms;

public class FloorDialog : FloorDialogBase
{
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // The style block marks the chosen image with a blue border and limits the image list to
        // the viewport height minus 650px, scrolling beyond that. Both rules apply only under an
        // element with the item-dialog class.
        builder.AddMarkupContent(0, "<style>\n    .item-dialog .selected-border {\n        border: 2px solid #1976d2;\n    }\n\n    .item-dialog .image-urls {\n        width: 100%;\n        max-height: calc(100vh - 650px);\n        overflow-y: auto;\n    }\n</style>\n\n");
        builder.OpenComponent<MudDialog>(1);
        builder.AddAttribute(2, "Style", "width: 6000px;");
        builder.AddAttribute(3, "TitleContent", (RenderFragment)(title =>
        {
            title.OpenComponent<MudText>(4);
            title.AddAttribute(5, "Typo", Typo.h6);
            title.AddAttribute(6, "ChildContent", (RenderFragment)(text =>
                text.AddContent(7, (string)L["DalleRio.Web.Components.Restaurant.AddNewFloor"])));
            title.CloseComponent();
        }));
        builder.AddAttribute(8, "DialogContent", (RenderFragment)(content =>
        {
            // The form owns submit and cancel. Add and Cancel run only through its OnValidSubmit and
            // OnBack callbacks.
            content.OpenComponent<ApplicationMudForm<FloorViewModel>>(9);
            content.AddAttribute(10, "Item", Model);
            content.AddAttribute(12, "OnValidSubmit", EventCallback.Factory.Create(this, Add));
            content.AddAttribute(15, "OnBack", EventCallback.Factory.Create(this, Cancel));
            // The context argument is ignored. The body binds to this component's Model directly,
            // so it must be the same instance passed as the form's Item.
            content.AddAttribute(16, "ChildContent", (RenderFragment<FloorViewModel>)(context => form => BuildFormContent(form)));
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Lays out the form body: a two-panel tab strip, then a fixed-height scrolling paper holding
    /// the preview.
    /// </summary>
    private void BuildFormContent(RenderTreeBuilder form)
    {
        form.OpenComponent<MudTabs>(17);
        form.AddAttribute(18, "Elevation", 2);
        form.AddAttribute(19, "Rounded", true);
        form.AddAttribute(20, "ApplyEffectsToContainer", true);
        form.AddAttribute(21, "PanelClass", "pa-6");
        form.AddAttribute(22, "ChildContent", (RenderFragment)(tabs =>
        {
            tabs.OpenComponent<MudTabPanel>(23);
            tabs.AddAttribute(24, "Text", (string)L["DalleRio.Web.Components.Restaurant.Dialog.General"]);
            // The tab bodies are method groups converted to RenderFragment, so each one is built
            // only when its panel renders.
            tabs.AddAttribute(25, "ChildContent", (RenderFragment)BuildGeneralTab);
            tabs.CloseComponent();
            tabs.AddMarkupContent(85, "\n                ");
            tabs.OpenComponent<MudTabPanel>(86);
            tabs.AddAttribute(87, "Text", (string)L["DalleRio.Web.Components.Restaurant.Dialog.Images"]);
            tabs.AddAttribute(88, "ChildContent", (RenderFragment)BuildImagesTab);
            tabs.CloseComponent();
        }));
        form.CloseComponent();
        form.AddMarkupContent(136, "\n            ");
        form.OpenComponent<MudPaper>(137);
        form.AddAttribute(138, "Class", "overflow-auto my-3");
        form.AddAttribute(139, "Style", "width:100%; height:200px");
        form.AddAttribute(140, "ChildContent", (RenderFragment)(paper =>
        {
            paper.OpenElement(141, "div");
            // GetStyle() runs again on every render, and every input change causes one, so the
            // preview follows the current Model without extra wiring.
            paper.AddAttribute(142, "style", GetStyle());
            paper.CloseElement();
        }));
        form.CloseComponent();
    }

    private void BuildGeneralTab(RenderTreeBuilder general)
    {
        general.OpenComponent<MudText>(26);
        general.AddAttribute(27, "Class", "mt-4");
        general.AddAttribute(28, "ChildContent", (RenderFragment)(text =>
        {
            text.OpenElement(29, "b");
            text.AddContent(30, (string)L["Name"]);
            text.CloseElement();
        }));
        general.CloseComponent();
        general.AddMarkupContent(31, "\n                    ");

        general.OpenComponent<MudTextField<string>>(32);
        // The For expression ties the field to Model.Name for validation messages. Immediate makes
        // ValueChanged fire on each keystroke rather than on blur.
        general.AddAttribute(33, "For", (Expression<Func<string>>)(() => Model.Name));
        general.AddAttribute(34, "Immediate", true);
        general.AddAttribute(35, "Class", "mb-1");
        general.AddAttribute(36, "Margin", Margin.Dense);
        general.AddAttribute(37, "Variant", Variant.Outlined);
        general.AddAttribute(38, "Value", Model.Name);
        // The Value and ValueChanged pair is the same wiring that @bind-Value would generate: the
        // field shows Model.Name, and each edit writes back and re-renders.
        general.AddAttribute(39, "ValueChanged", EventCallback.Factory.Create<string>(this, value => Model.Name = value));
        general.CloseComponent();
        general.AddMarkupContent(40, "\n\n                    ");

        // Toggling this switch changes IsFixedSize, and on the next render the width and height
        // fields become required or optional.
        general.OpenComponent<MudSwitch<bool>>(41);
        general.AddAttribute(42, "Color", Color.Info);
        general.AddAttribute(43, "Class", "mt-4");
        general.AddAttribute(44, "Label", (string)L["DalleRio.Web.Components.Restaurant.Floor.IsFixedSize"]);
        general.AddAttribute(45, "value", Model.IsFixedSize);
        general.AddAttribute(46, "valueChanged", EventCallback.Factory.Create<bool>(this, value => Model.IsFixedSize = value));
        general.CloseComponent();
        general.AddMarkupContent(47, "\n\n                    ");

        general.OpenComponent<MudStack>(48);
        general.AddAttribute(49, "Row", true);
        general.AddAttribute(50, "Class", "mt-2");
        general.AddAttribute(51, "ChildContent", (RenderFragment)(size =>
        {
            size.OpenComponent<MudNumericField<int>>(52);
            size.AddAttribute(53, "Immediate", true);
            size.AddAttribute(54, "Label", (string)L["DalleRio.Web.Components.Restaurant.Floor.Width"]);
            // Required follows IsFixedSize, so width and height are demanded only for a fixed-size
            // floor. Either way, the fields keep writing their values into Model.
            size.AddAttribute(55, "Required", Model.IsFixedSize);
            size.AddAttribute(56, "HideSpinButtons", true);
            size.AddAttribute(57, "Variant", Variant.Outlined);
            size.AddAttribute(58, "Margin", Margin.Dense);
            size.AddAttribute(59, "Value", Model.Width);
            size.AddAttribute(60, "ValueChanged", EventCallback.Factory.Create<int>(this, value => Model.Width = value));
            size.CloseComponent();
            size.AddMarkupContent(61, "\n                        ");
            size.OpenComponent<MudNumericField<int>>(62);
            size.AddAttribute(63, "Immediate", true);
            size.AddAttribute(64, "Label", (string)L["DalleRio.Web.Components.Restaurant.Floor.Height"]);
            size.AddAttribute(65, "Required", Model.IsFixedSize);
            size.AddAttribute(66, "HideSpinButtons", true);
            size.AddAttribute(67, "Variant", Variant.Outlined);
            size.AddAttribute(68, "Margin", Margin.Dense);
            size.AddAttribute(69, "Value", Model.Height);
            size.AddAttribute(70, "ValueChanged", EventCallback.Factory.Create<int>(this, value => Model.Height = value));
            size.CloseComponent();
        }));
        general.CloseComponent();
        general.AddMarkupContent(71, "\n\n                    ");

        general.OpenComponent<MudText>(72);
        general.AddAttribute(73, "Class", "mt-4");
        general.AddAttribute(74, "ChildContent", (RenderFragment)(text =>
        {
            text.OpenElement(75, "b");
            text.AddContent(76, (string)L["DalleRio.Web.Components.Restaurant.Floor.BackgroundColor"]);
            text.CloseElement();
        }));
        general.CloseComponent();
        general.AddMarkupContent(77, "\n                    ");

        general.OpenComponent<MudColorPicker>(78);
        // The picker's Text is the colour string held in BackgroundColor, and TextChanged writes
        // each pick back. That change then reaches the preview through the re-render.
        general.AddAttribute(79, "Text", Model.BackgroundColor);
        general.AddAttribute(143, "TextChanged", EventCallback.Factory.Create<string>(this, value => Model.BackgroundColor = value));
        general.AddAttribute(80, "Immediate", "true");
        general.AddAttribute(81, "Class", "mb-1");
        general.AddAttribute(82, "Margin", Margin.Dense);
        general.AddAttribute(83, "Variant", Variant.Outlined);
        general.AddAttribute(84, "ColorPickerView", ColorPickerView.Palette);
        general.CloseComponent();
    }

    private void BuildImagesTab(RenderTreeBuilder images)
    {
        images.OpenComponent<MudTextField<string>>(89);
        images.AddAttribute(90, "InputType", InputType.Hidden);
        images.AddAttribute(91, "Class", "d-none");
        images.AddAttribute(92, "Value", Model.Name);
        images.AddAttribute(93, "ValueChanged", EventCallback.Factory.Create<string>(this, value => Model.Name = value));
        images.CloseComponent();

        // With two or more image categories, each category gets its own tab on the left. With
        // exactly one, its images show with no tab strip. With none, only the hidden field above
        // renders. Count() may enumerate FloorImages twice per render.
        if (FloorImages.Count() > 1)
        {
            images.OpenComponent<MudTabs>(94);
            images.AddAttribute(95, "Position", Position.Left);
            images.AddAttribute(96, "Elevation", 2);
            images.AddAttribute(97, "Rounded", true);
            images.AddAttribute(98, "ApplyEffectsToContainer", true);
            images.AddAttribute(99, "PanelClass", "pa-6");
            images.AddAttribute(100, "ChildContent", (RenderFragment)(tabs =>
            {
                // The foreach variable is fresh on each pass, so each panel's lambda captures its
                // own category rather than the last one.
                foreach (var category in FloorImages)
                {
                    tabs.OpenComponent<MudTabPanel>(101);
                    tabs.AddAttribute(102, "Text", category.Name);
                    tabs.AddAttribute(103, "ChildContent", (RenderFragment)(panel => BuildImageStack(panel, category.Images)));
                    tabs.CloseComponent();
                }
            }));
            images.CloseComponent();
        }
        else if (FloorImages.Count() == 1)
        {
            BuildImageStack(images, FloorImages.First().Images);
        }
    }

    /// <summary>
    /// Both image branches call this with the same sequence numbers. That is fine because each call
    /// builds its own subtree under a different parent.
    /// </summary>
    private void BuildImageStack(RenderTreeBuilder builder, IEnumerable<ImageUrlViewModel> images)
    {
        builder.OpenComponent<MudStack>(104);
        builder.AddAttribute(105, "Wrap", (Wrap?)Wrap.Wrap);
        builder.AddAttribute(106, "Spacing", 4);
        builder.AddAttribute(107, "Row", true);
        builder.AddAttribute(108, "Class", "image-urls");
        builder.AddAttribute(109, "AlignItems", (AlignItems?)AlignItems.Baseline);
        builder.AddAttribute(110, "Justify", (Justify?)Justify.Center);
        builder.AddAttribute(111, "ChildContent", (RenderFragment)(stack =>
        {
            foreach (var image in images)
            {
                stack.OpenComponent<MudImage>(112);
                stack.AddAttribute(113, "Src", image.Url);
                stack.AddAttribute(114, "Alt", image.Name);
                stack.AddAttribute(115, "Width", (int?)100);
                stack.AddAttribute(116, "ObjectFit", ObjectFit.Contain);
                // Only images whose Url equals Model.ImageUrl (ordinal string comparison) get the
                // border. If two images share a URL, both are marked.
                stack.AddAttribute(117, "Class", Model.ImageUrl == image.Url ? "rounded-lg selected-border" : "rounded-lg");
                stack.AddAttribute(118, "Style", "padding:2px; max-height:100px");
                // A click stores this image's Url in Model.ImageUrl. The re-render then moves the
                // border to it, and the mouse arguments are ignored.
                stack.AddAttribute(119, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => Model.ImageUrl = image.Url));
                stack.CloseComponent();
            }
        }));
        builder.CloseComponent();
    }
}
