/*
 * Draws a printer button as a tooltip wrapped around a large icon button, with a caption
 * underneath. Every value that changes comes from the base class: the tooltip text, disabled flag,
 * selection and caption colour. Clicks go to the base OnClick.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;

namespace DalleRio.Web.Client.Pages.Printers;

public class PrinterButton : PrinterButtonBase
{
    private const string PrinterIcon =
        "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M19 8H5c-1.66 0-3 1.34-3 3v6h4v4h12v-4h4v-6c0-1.66-1.34-3-3-3zm-3 11H8v-5h8v5zm3-7c-.55 0-1-.45-1-1s.45-1 1-1 1 .45 1 1-.45 1-1 1zm-1-9H6v4h12V3z\"/>";

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Sets the SVG inside any element with class printer-button to 3rem; the icon button gets
        // that class below.
        builder.AddMarkupContent(0, "<style>\n    .printer-button svg {\n        font-size: 3rem;\n    }\n</style>\n\n");
        builder.OpenComponent<MudTooltip>(1);
        builder.AddAttribute(2, "Text", Tooltip);
        // The nested fragments continue the outer sequence numbers. Each number must stay fixed to
        // its source position so the renderer can diff reliably.
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(content =>
        {
            content.OpenComponent<MudIconButton>(4);
            content.AddAttribute(5, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnClick));
            content.AddAttribute(6, "Class", "printer-button");
            content.AddAttribute(7, "Disabled", IsDisabled);
            content.AddAttribute(8, "Style", "font-size:3rem; width:82px; height:82px;");
            content.AddAttribute(9, "Icon", PrinterIcon);
            // Selected controls the fill, so a selected printer shows as a filled button and an
            // unselected one as outlined.
            content.AddAttribute(10, "Variant", Selected ? Variant.Filled : Variant.Outlined);
            // Colour is chosen in order. A null or Guid.Empty PrinterId gives Warning whatever
            // Selected is. Otherwise Selected true gives Primary and false gives Secondary.
            content.AddAttribute(11, "Color", PrinterId is null || PrinterId == Guid.Empty ? Color.Warning : Selected ? Color.Primary : Color.Secondary);
            content.CloseComponent();
            content.AddMarkupContent(12, "\n    ");
            content.OpenComponent<MudText>(13);
            content.AddAttribute(14, "Typo", Typo.body2);
            content.AddAttribute(15, "Class", "pt-1");
            // TextColor is a CSS colour value that is spliced straight into the inline style. For
            // example, "inherit" becomes "color:inherit; text-align:center;".
            content.AddAttribute(16, "Style", "color:" + TextColor + "; text-align:center;");
            content.AddAttribute(17, "ChildContent", (RenderFragment)(text =>
            {
                text.AddContent(18, Text);
            }));
            content.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
