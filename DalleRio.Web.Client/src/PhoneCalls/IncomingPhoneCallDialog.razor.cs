/*
 * Builds, in C#, a dialog that lists incoming phone calls that have not yet been handled. The data
 * and actions all come from the base class: the UnhandledPhoneCalls collection, the
 * VisibleRecordCount cap, the L localizer, the store culture and time zone, and the Close,
 * CreateOrder and LoadOneMore handlers. The dialog has a header with a title and a close button,
 * then a scrolling list of clickable call rows, then a footer that appears only when some calls
 * are not listed. Clicking a row passes that call to CreateOrder, and clicking the footer button
 * asks the base class to show one more call.
 */
using DalleRio.Application.Events;
using DalleRio.Web.Client.Pages.Order;
using DalleRio.Web.Domain.Models.Resources;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using System.Linq;

namespace DalleRio.Web.Client.Pages.PhoneCalls
{
    /// <summary>
    /// The subclass adds only the render tree; state and handlers live in
    /// IncomingPhoneCallDialogBase, so changing what the dialog shows usually means changing the
    /// base class.
    /// </summary>
    public class IncomingPhoneCallDialog : IncomingPhoneCallDialogBase
    {
        /// <summary>
        /// SVG path markup that MudIcon renders inline as the icon; the same filled-phone shape is
        /// used for handled calls in the recent-calls menu.
        /// </summary>
        private const string PhoneIcon = "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M6.62 10.79c1.44 2.83 3.76 5.14 6.59 6.59l2.2-2.2c.27-.27.67-.36 1.02-.24 1.12.37 2.33.57 3.57.57.55 0 1 .45 1 1V20c0 .55-.45 1-1 1-9.39 0-17-7.61-17-17 0-.55.45-1 1-1h3.5c.55 0 1 .45 1 1 0 1.25.2 2.45.57 3.57.11.35.03.74-.25 1.02l-2.2 2.2z\"/>";

        /// <summary>
        /// Sequence numbers are fixed constants tied to each source position, not counters.
        /// Blazor's diff uses them to match elements across renders, so they must stay unique per
        /// position and must not be renumbered at run time.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudDialog>(0);
            builder.AddAttribute(1, "Class", "dallerio-dialog");
            builder.AddAttribute(2, "Style", "width: 320px");
            // DialogContent is a RenderFragment parameter. Its lambda runs with its own builder
            // when MudDialog renders it, so UnhandledPhoneCalls is read at that moment and not
            // when BuildRenderTree starts.
            builder.AddAttribute(3, "DialogContent", (RenderFragment)(content =>
            {
                // The mx-n6 negative margin on the card, list and footer stretches each of them
                // across the dialog's side padding.
                content.OpenComponent<MudCard>(4);
                content.AddAttribute(5, "Class", "mx-n6");
                content.AddAttribute(6, "Elevation", 0);
                content.AddAttribute(7, "ChildContent", (RenderFragment)(card =>
                {
                    card.OpenComponent<MudCardHeader>(8);
                    card.AddAttribute(9, "Class", "dallerio-account-popup-header mt-n2 pr-0 flex-row flex-grow-1 align-content-center");
                    card.AddAttribute(10, "Style", "height:40px;");
                    card.AddAttribute(11, "ChildContent", (RenderFragment)(header =>
                    {
                        header.OpenComponent<MudText>(12);
                        header.AddAttribute(13, "Class", "flex-grow-1");
                        header.AddAttribute(14, "ChildContent", (RenderFragment)(text =>
                            text.AddContent(15, L["DalleRio.Web.Client.Pages.PhoneCalls.IncomingPhoneCallDialog.Header"])));
                        header.CloseComponent();
                        header.AddMarkupContent(16, "\n                ");
                        header.OpenComponent<MudIconButton>(17);
                        header.AddAttribute(18, "Icon", "fa-solid fa-times-circle");
                        header.AddAttribute(19, "Style", "background:radial-gradient(at center, white 30%, transparent 30%);");
                        header.AddAttribute(20, "Color", Color.Error);
                        // Close is the only dismiss control in this header; it comes from the base
                        // class.
                        header.AddAttribute(21, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, Close));
                        header.CloseComponent();
                    }));
                    card.CloseComponent();
                }));
                content.CloseComponent();
                content.AddMarkupContent(22, "\n        ");
                content.OpenComponent<MudStack>(23);
                content.AddAttribute(24, "Spacing", 0);
                content.AddAttribute(25, "Class", "mx-n6");
                // The 170px max-height with overflow-y scroll keeps the dialog a fixed height even
                // when VisibleRecordCount allows many rows.
                content.AddAttribute(26, "Style", "max-height:170px;overflow-y:scroll;");
                content.AddAttribute(27, "ChildContent", (RenderFragment)(list =>
                {
                    // Only the first VisibleRecordCount unhandled calls get a row; the rest are
                    // summarised in the footer below rather than rendered, which keeps the list
                    // short.
                    foreach (PhoneCall phoneCall in UnhandledPhoneCalls.Take(VisibleRecordCount))
                    {
                        // Rows carry no key, so on re-render Blazor matches them by position. Each
                        // row reuses sequence numbers 28 to 50, once per iteration.
                        list.OpenComponent<MudButton>(28);
                        list.AddAttribute(29, "Class", "pa-0 flex-shrink-0");
                        // The lambda captures the foreach variable, which C# scopes per iteration,
                        // so each row's click starts an order for its own call and not the last
                        // one in the list.
                        list.AddAttribute(30, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, (MouseEventArgs _) => CreateOrder(phoneCall)));
                        list.AddAttribute(31, "ChildContent", (RenderFragment)(button =>
                        {
                            button.OpenComponent<MudPaper>(32);
                            button.AddAttribute(33, "Class", "d-flex flex-grow-1 mx-2 my-1");
                            button.AddAttribute(34, "Elevation", 0);
                            button.AddAttribute(35, "Outlined", true);
                            button.AddAttribute(36, "ChildContent", (RenderFragment)(paper =>
                            {
                                paper.OpenComponent<MudIcon>(37);
                                paper.AddAttribute(38, "Icon", PhoneIcon);
                                paper.CloseComponent();
                                paper.AddMarkupContent(39, "\n                        ");
                                paper.OpenComponent<MudText>(40);
                                paper.AddAttribute(41, "Class", "ml-1");
                                paper.AddAttribute(42, "Style", "font-weight:bold");
                                paper.AddAttribute(43, "ChildContent", (RenderFragment)(text =>
                                    text.AddContent(44, phoneCall.PhoneNumber)));
                                paper.CloseComponent();
                                paper.AddMarkupContent(45, "\n                        ");
                                paper.OpenComponent<MudText>(46);
                                paper.AddAttribute(47, "Align", Align.Right);
                                paper.AddAttribute(48, "Class", "flex-grow-1 mr-2");
                                paper.AddAttribute(49, "ChildContent", (RenderFragment)(text =>
                                    text.AddContent(50, CultureInfoExtensions.ShortTime(phoneCall.CreatedAt, StoreCultureInfo, StoreTimeZone))));
                                paper.CloseComponent();
                            }));
                            button.CloseComponent();
                        }));
                        list.CloseComponent();
                    }
                }));
                content.CloseComponent();

                // The footer shows only when calls are hidden. For example, with 7 unhandled calls
                // and VisibleRecordCount 5 it shows "load one more" and a count of 2; with 5 or
                // fewer it is left out.
                if (UnhandledPhoneCalls.Count - VisibleRecordCount > 0)
                {
                    content.OpenComponent<MudStack>(51);
                    content.AddAttribute(52, "Row", true);
                    content.AddAttribute(53, "Spacing", 0);
                    content.AddAttribute(54, "Class", "d-flex align-center mx-n6");
                    content.AddAttribute(55, "ChildContent", (RenderFragment)(footer =>
                    {
                        footer.OpenComponent<MudButton>(56);
                        footer.AddAttribute(57, "Variant", Variant.Text);
                        footer.AddAttribute(58, "Color", Color.Info);
                        // An EventCallback created with this as receiver re-renders this component
                        // after LoadOneMore returns. The footer condition and count are then
                        // worked out again. For example, 7 calls with VisibleRecordCount going
                        // from 5 to 6 leaves a count of 1.
                        footer.AddAttribute(59, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, LoadOneMore));
                        footer.AddAttribute(60, "ChildContent", (RenderFragment)(button =>
                        {
                            button.OpenComponent<MudText>(61);
                            button.AddAttribute(62, "ChildContent", (RenderFragment)(text =>
                                text.AddContent(63, L["DalleRio.Web.Client.Pages.PhoneCalls.IncomingPhoneCallDialog.LoadOneMore"])));
                            button.CloseComponent();
                        }));
                        footer.CloseComponent();
                        footer.AddMarkupContent(64, "\n                ");
                        footer.OpenComponent<MudText>(65);
                        footer.AddAttribute(66, "Style", "font-weight:bold;");
                        footer.AddAttribute(67, "ChildContent", (RenderFragment)(text =>
                            text.AddContent(68, string.Format(L["DalleRio.Web.Client.Pages.PhoneCalls.IncomingPhoneCallDialog.UnhandledCallCount"], UnhandledPhoneCalls.Count - VisibleRecordCount))));
                        footer.CloseComponent();
                    }));
                    content.CloseComponent();
                }
            }));
            // Every OpenComponent must be matched by a CloseComponent in order. An unbalanced pair
            // leaves the render tree malformed, and Blazor fails the render.
            builder.CloseComponent();
        }
    }
}
