/*
 * Renders the general notification dropdown with a RenderTreeBuilder. A bell icon shows the item
 * count and toggles Show. The box lists each NotificationView as a title link that expands a
 * collapsible card of its content rows. Show and Items come from the base class. Expanding and
 * collapsing is handled in the browser through Bootstrap data-toggle attributes, not through
 * component state, so opening a card does not re-render the component.
 */
using DalleRio.Application.Client.Components.Notification.View;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace DalleRio.Application.Client.Components.Notification
{

    public class NotificationBox : NotificationBoxBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "a");
            // Clicking the bell flips Show; the box class below reads it on the next render.
            builder.AddAttribute(1, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, _ => Show = !Show));
            builder.AddMarkupContent(2, "<span class=\"oi oi-bell\" aria-hidden=\"true\"></span> ");
            // Counts items only, not the content rows inside them.
            builder.AddContent(3, Items.Count.ToString());
            builder.CloseElement();
            builder.AddMarkupContent(4, "\n\n");

            builder.OpenElement(5, "div");
            builder.AddAttribute(6, "class", "notification-box " + (Show ? "show" : ""));
            builder.AddMarkupContent(7, "<div class=\"notification-box-header text-left\"><h4>Notifications</h4></div>");

            if (Items.Count == 0)
            {
                builder.AddMarkupContent(8, "<div class=\"notification-content\"><p class=\"font-weight-bolder\">Notification Empty</p></div>");
            }
            else
            {
                foreach (NotificationView view in Items)
                {
                    builder.OpenElement(9, "div");
                    builder.AddAttribute(10, "class", "notification-content ");
                    // The sound path goes through _content/DalleRio.Application.Client, the static
                    // web asset root of this library. The path resolves whether or not the host
                    // app is this assembly.
                    builder.AddMarkupContent(11, "<audio autoPlay=\"autoPlay\"><source src=\"_content/DalleRio.Application.Client/sound/notify-1.mp3\"></audio>\n                ");
                    builder.OpenElement(12, "div");
                    // The item's TypeCss styles this notification-area div, while each content row
                    // below takes its own TypeCss.
                    builder.AddAttribute(13, "class", "notification-area " + view.TypeCss);

                    builder.OpenElement(14, "div");
                    builder.AddAttribute(15, "class", "row");
                    // The link's href is "#" plus DivId, and the card below gets DivId as its id.
                    // DivId must therefore be unique among the rendered items and usable as an
                    // HTML id, or a link opens the wrong card or none.
                    builder.OpenElement(16, "a");
                    builder.AddAttribute(17, "class", "btn btn-transparent");
                    builder.AddAttribute(18, "data-toggle", "collapse");
                    builder.AddAttribute(19, "href", "#" + view.DivId);
                    builder.AddAttribute(20, "aria-expanded", "false");
                    builder.AddAttribute(21, "aria-controls", view.DivId);
                    builder.AddContent(22, view.Title);
                    builder.CloseElement();
                    builder.CloseElement();
                    builder.AddMarkupContent(23, "\n\n                    ");

                    builder.OpenElement(24, "div");
                    builder.AddAttribute(25, "class", "collapse");
                    builder.AddAttribute(26, "id", view.DivId);
                    builder.OpenElement(27, "div");
                    builder.AddAttribute(28, "class", "card card-body");
                    // A null content list leaves the card body empty, while the item's title link
                    // still renders.
                    if (ObjectExtensions.IsNotNull(view.NotificationViewContents))
                    {
                        foreach (NotificationViewContent content in view.NotificationViewContents!)
                        {
                            builder.OpenElement(29, "div");
                            builder.AddAttribute(30, "class", content.TypeCss);
                            // Each content row carries its own autoplaying audio element, in
                            // addition to the one on its item.
                            builder.AddMarkupContent(31, "<audio autoplay=\"autoPlay\"><source src=\"_content/DalleRio.Application.Client/sound/notify-1.mp3\"></audio>\n                                        ");
                            builder.OpenElement(32, "button");
                            builder.AddAttribute(33, "class", "btn text-center mb-1");
                            builder.AddAttribute(34, "data-title", content.TooltipTitle);
                            builder.OpenElement(35, "img");
                            // Icon is appended as a file name under the library's images/icons
                            // folder, for example "ok.png" becomes
                            // "_content/DalleRio.Application.Client/images/icons/ok.png".
                            builder.AddAttribute(36, "src", "_content/DalleRio.Application.Client/images/icons/" + content.Icon);
                            // The width is fixed at 25 pixels, and height auto keeps the icon's
                            // aspect ratio.
                            builder.AddAttribute(37, "width", "25");
                            builder.AddAttribute(38, "height", "auto");
                            builder.CloseElement();
                            builder.AddMarkupContent(39, "\n                                            ");
                            builder.AddContent(40, content.Content);
                            builder.CloseElement();
                            builder.CloseElement();
                        }
                    }
                    // These close the card body and the collapse div; the two after them close
                    // notification-area and the item wrapper.
                    builder.CloseElement();
                    builder.CloseElement();

                    builder.CloseElement();
                    builder.CloseElement();
                }
            }

            // Closes the notification-box div.
            builder.CloseElement();
        }
    }
}
