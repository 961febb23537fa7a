/*
 * Renders the incoming call dropdown by hand with a RenderTreeBuilder. It shows a clickable phone
 * icon with the number of call entries, and a box listing each entry with its caller details, call
 * status and a close control. Show, InCommingCallViews and RemoveNotify come from the base class;
 * this class reads them and wires clicks back to them. Sequence numbers are fixed constants so
 * repeated renders line up for Blazor's diff, and the loop reuses the same numbers on every pass.
 */
using DalleRio.Application.Client.Components.Notification.View;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace DalleRio.Application.Client.Components.Notification
{
    public class InCommingCallNotificationBox : InCommingCallNotificationBoxBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "a");
            // Each click flips Show, and the box's class below picks up the new value on the next
            // render.
            builder.AddAttribute(1, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, _ => Show = !Show));
            builder.AddMarkupContent(2, "<span style=\"color: dimgrey;\" class=\"fa fa-phone-square\" aria-hidden=\"true\"></span> ");
            // Counts every entry in the list, including the ones the loop below skips.
            builder.AddContent(3, InCommingCallViews.Count.ToString());
            builder.CloseElement();
            builder.AddMarkupContent(4, "\n\n\n");

            builder.OpenElement(5, "div");
            // When Show is false the show class is left off and only a trailing space follows
            // notification-box.
            builder.AddAttribute(6, "class", "notification-box " + (Show ? "show" : ""));
            builder.AddMarkupContent(7, "<div class=\"notification-box-header text-left\"><h4>Call Notifications</h4></div>");

            // The empty message appears only when the list has no entries at all. If every entry
            // is skipped below, the box shows just its header.
            if (InCommingCallViews.Count == 0)
            {
                builder.AddMarkupContent(8, "<div class=\"notification-content\"><p class=\"font-weight-bolder\">Call Notification Empty</p></div>");
            }
            else
            {
                foreach (InCommingCallView notify in InCommingCallViews)
                {
                    // Entries render only while Remove is true, which is its default in
                    // InCommingCallView. Setting it to false hides the entry without taking it out
                    // of the list.
                    if (!notify.Remove)
                    {
                        continue;
                    }

                    builder.OpenElement(9, "div");
                    builder.AddAttribute(10, "class", notify.TypeCss + " notification-content");
                    builder.AddMarkupContent(11, "<audio autoPlay=\"autoPlay\"><source src=\"/sound/notify-1.mp3\"></audio>\n                    ");
                    builder.OpenElement(12, "div");
                    builder.AddAttribute(13, "class", "notification-area");
                    builder.OpenElement(14, "div");
                    builder.AddAttribute(15, "class", "row");

                    builder.OpenElement(16, "div");
                    builder.AddAttribute(17, "class", "col-12 col-md-8");
                    // There are three caller states. When NotFound is true, only the number shows,
                    // along with a NEW button on the right. Otherwise, Found false shows a loading
                    // spinner before the number, and Found true shows both number and name. If
                    // both flags are true, NotFound wins.
                    if (!notify.NotFound)
                    {
                        if (!notify.Found)
                        {
                            builder.OpenElement(18, "p");
                            builder.AddMarkupContent(19, "<div class=\"loader\" style=\"padding:0px!important;\">\n                                                Loading...\n                                            </div>\n                                            Number : ");
                            builder.AddContent(20, notify.Number);
                            builder.CloseElement();
                        }
                        else
                        {
                            builder.OpenElement(21, "p");
                            builder.AddContent(22, "Number : ");
                            builder.AddContent(23, notify.Number);
                            builder.CloseElement();
                            builder.AddMarkupContent(24, "\n                                        ");
                            builder.OpenElement(25, "p");
                            builder.AddContent(26, "Name : ");
                            builder.AddContent(27, notify.Name);
                            builder.CloseElement();
                        }
                    }
                    else
                    {
                        builder.OpenElement(28, "p");
                        builder.AddContent(29, "Number : ");
                        builder.AddContent(30, notify.Number);
                        builder.CloseElement();
                    }
                    builder.OpenElement(31, "p");
                    builder.AddContent(32, "Call Status : ");
                    builder.AddContent(33, notify.EventType);
                    builder.CloseElement();
                    builder.AddMarkupContent(34, "\n                                ");
                    builder.OpenElement(35, "p");
                    builder.AddContent(36, notify.ExtensionInfo);
                    builder.CloseElement();
                    builder.CloseElement();
                    builder.AddMarkupContent(37, "\n                            ");

                    builder.OpenElement(38, "div");
                    builder.AddAttribute(39, "class", "col-12 col-md-4");
                    if (notify.NotFound)
                    {
                        builder.AddMarkupContent(40, "<a style=\"margin-right: 10px; color:white;font-size:11px;\" href class=\"btn btn-sm btn-dark\"><i class=\"fa fa-plus\"></i> NEW</a>");
                    }
                    builder.OpenElement(41, "span");
                    builder.AddAttribute(42, "class", "float-right notification-close");
                    // The foreach variable is fresh on each pass, so every close control captures
                    // its own entry and passes that entry's Id.
                    builder.AddAttribute(43, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, _ => RemoveNotify(notify.Id)));
                    builder.AddContent(44, "x");
                    builder.CloseElement();
                    builder.CloseElement();

                    // These three close the row, the notification-area div and the per-entry
                    // wrapper, in reverse order of opening.
                    builder.CloseElement();
                    builder.CloseElement();
                    builder.CloseElement();
                }
            }

            // Closes the notification-box div, after either the empty message or the list.
            builder.CloseElement();
        }
    }
}
