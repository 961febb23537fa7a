/*
 * Draws a SignalR debug panel inside a DebugContainer with three sections: the router's registered
 * message handlers, the groups this client is subscribed to, and the router's message history. The
 * data is read from SignalRRouter and CurrentSubscribedGroups, and each handler's Target cell is
 * filled by GetTarget. The message table is bound both ways to SelectedMessages. A second per-item
 * template reads that same set, so selecting a message makes the next render show its JSON
 * content. When no group list is available, the groups section shows an explanatory text in place
 * of a table, while the other two tables are always emitted.
 */
using System.Collections.Generic;
using DalleRio.Application.SignalR;
using DalleRio.Application.SignalR.Message;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;

namespace DalleRio.Application.Client.Components.Mud.Debug;

public class SignalRDebug : SignalRDebugBase
{
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        // Everything below is the ChildContent of DebugContainer, which has the fixed title
        // "SignalR". The single MudItem with xs 12 makes the panel content take a full grid row.
        __builder.OpenComponent<DebugContainer>(0);
        __builder.AddAttribute(1, "Title", "SignalR");
        __builder.AddAttribute(2, "ChildContent", (RenderFragment)(__builder2 =>
        {
            __builder2.OpenComponent<MudBlazor.MudItem>(3);
            __builder2.AddAttribute(4, "xs", 12);
            __builder2.AddAttribute(5, "ChildContent", (RenderFragment)(__builder3 =>
            {
                __builder3.OpenComponent<MudBlazor.MudText>(6);
                __builder3.AddAttribute(7, "Typo", Typo.h5);
                __builder3.AddAttribute(8, "Class", "my-2");
                __builder3.AddAttribute(9, "ChildContent", (RenderFragment)(__builder4 =>
                {
                    __builder4.AddContent(10, "Handlers");
                }));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(11, "\n\n        ");
                // The TypeInference helper opens a MudTable typed by ISignalRMessageHandler and
                // sets its attributes from alternating sequence-number and value pairs. Here the
                // items are the router's handler collection, sequence 16 carries the header cells,
                // and sequence 24 carries the per-row template.
                __Blazor.DalleRio.Application.Client.Components.Mud.Debug.SignalRDebug.TypeInference.CreateMudTable_0<ISignalRMessageHandler>(__builder3, 12, 13, SignalRRouter.SignalRMessageHandlers, 14, true, 15, true, 16, (RenderFragment)(__builder4 =>
                {
                    __builder4.OpenComponent<MudBlazor.MudTh>(17);
                    __builder4.AddAttribute(18, "ChildContent", (RenderFragment)(__builder5 =>
                    {
                        __builder5.AddContent(19, "RoutingKeyPattern");
                    }));
                    __builder4.CloseComponent();
                    __builder4.AddMarkupContent(20, "\n                ");
                    __builder4.OpenComponent<MudBlazor.MudTh>(21);
                    __builder4.AddAttribute(22, "ChildContent", (RenderFragment)(__builder5 =>
                    {
                        __builder5.AddContent(23, "Target");
                    }));
                    __builder4.CloseComponent();
                }), 24, (RenderFragment<ISignalRMessageHandler>)((context) => (RenderFragment)(__builder4 =>
                {
                    // In this row template, context is one handler. The two cells line up with the
                    // two header cells above, and each DataLabel repeats its header text, which
                    // MudTable shows beside the value when it stacks rows on narrow screens.
                    __builder4.OpenComponent<MudBlazor.MudTd>(25);
                    __builder4.AddAttribute(26, "DataLabel", "RoutingKeyPattern");
                    __builder4.AddAttribute(27, "ChildContent", (RenderFragment)(__builder5 =>
                    {
                        __builder5.AddContent(28, context.RoutingKeyPattern);
                    }));
                    __builder4.CloseComponent();
                    __builder4.AddMarkupContent(29, "\n                ");
                    __builder4.OpenComponent<MudBlazor.MudTd>(30);
                    __builder4.AddAttribute(31, "DataLabel", "Target");
                    __builder4.AddAttribute(32, "ChildContent", (RenderFragment)(__builder5 =>
                    {
                        // This cell shows GetTarget's result for the handler, not a property read
                        // directly from it.
                        __builder5.AddContent(33, GetTarget(context));
                    }));
                    __builder4.CloseComponent();
                })));
                __builder3.AddMarkupContent(34, "\n\n        ");
                __builder3.OpenComponent<MudBlazor.MudText>(35);
                __builder3.AddAttribute(36, "Typo", Typo.h5);
                __builder3.AddAttribute(37, "Class", "my-2");
                __builder3.AddAttribute(38, "ChildContent", (RenderFragment)(__builder4 =>
                {
                    __builder4.AddContent(39, "Subscribed groups");
                }));
                __builder3.CloseComponent();
                // A null group list gets an explanatory text instead of a table. An empty but
                // non-null list still takes the table path and simply has no rows.
                if (CurrentSubscribedGroups != null)
                {
                    // This uses the same helper pattern as above, typed by string, so each row's
                    // context is the group name itself and the single cell shows it unchanged.
                    __Blazor.DalleRio.Application.Client.Components.Mud.Debug.SignalRDebug.TypeInference.CreateMudTable_1<string>(__builder3, 40, 41, CurrentSubscribedGroups, 42, true, 43, true, 44, (RenderFragment)(__builder4 =>
                    {
                        __builder4.OpenComponent<MudBlazor.MudTh>(45);
                        __builder4.AddAttribute(46, "ChildContent", (RenderFragment)(__builder5 =>
                        {
                            __builder5.AddContent(47, "Group");
                        }));
                        __builder4.CloseComponent();
                    }), 48, (RenderFragment<string>)((context) => (RenderFragment)(__builder4 =>
                    {
                        __builder4.OpenComponent<MudBlazor.MudTd>(49);
                        __builder4.AddAttribute(50, "DataLabel", "Group");
                        __builder4.AddAttribute(51, "ChildContent", (RenderFragment)(__builder5 =>
                        {
                            __builder5.AddContent(52, context);
                        }));
                        __builder4.CloseComponent();
                    })));
                }
                else
                {
                    __builder3.OpenComponent<MudBlazor.MudText>(53);
                    __builder3.AddAttribute(54, "Class", "my-2");
                    __builder3.AddAttribute(55, "ChildContent", (RenderFragment)(__builder4 =>
                    {
                        __builder4.AddContent(56, "No groups where specified, please check if the groups are passed into the view in Debug.razor");
                    }));
                    __builder3.CloseComponent();
                }
                // This heading sits outside the if/else, so it is emitted whichever branch ran
                // above.
                __builder3.OpenComponent<MudBlazor.MudText>(57);
                __builder3.AddAttribute(58, "Typo", Typo.h5);
                __builder3.AddAttribute(59, "Class", "my-2");
                __builder3.AddAttribute(60, "ChildContent", (RenderFragment)(__builder4 =>
                {
                    __builder4.AddContent(61, "Messages");
                }));
                __builder3.CloseComponent();
                __builder3.AddMarkupContent(62, "\n\n        ");
                // Beyond the items and flags, this table also receives SelectedMessages and a
                // callback that assigns the table's new selection back to SelectedMessages,
                // forming a two-way binding. Sequence 70 is the header, 94 the row template, and
                // 124 a second per-item template that reads the current selection. Because the
                // callback is created with this component as its receiver, a selection change
                // re-renders this component and the expanded content updates.
                __Blazor.DalleRio.Application.Client.Components.Mud.Debug.SignalRDebug.TypeInference.CreateMudTable_2<SignalRMessage>(__builder3, 63, 64, SignalRRouter.MessageHistory, 65, true, 66, true, 67, true, 68, SelectedMessages, 69, EventCallback.Factory.Create<HashSet<SignalRMessage>>(this, Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.CreateInferredEventCallback(this, __value => SelectedMessages = __value, SelectedMessages)), 70, (RenderFragment)(__builder4 =>
                {
                    __builder4.OpenComponent<MudBlazor.MudTh>(71);
                    __builder4.AddAttribute(72, "ChildContent", (RenderFragment)(__builder5 =>
                    {
                        __builder5.AddContent(73, "Timestamp");
                    }));
                    __builder4.CloseComponent();
                    __builder4.AddMarkupContent(74, "\n                ");
                    __builder4.OpenComponent<MudBlazor.MudTh>(75);
                    __builder4.AddAttribute(76, "ChildContent", (RenderFragment)(__builder5 =>
                    {
                        __builder5.AddContent(77, "Id");
                    }));
                    __builder4.CloseComponent();
                    __builder4.AddMarkupContent(78, "\n                ");
                    __builder4.OpenComponent<MudBlazor.MudTh>(79);
                    __builder4.AddAttribute(80, "ChildContent", (RenderFragment)(__builder5 =>
                    {
                        __builder5.AddContent(81, "CorrelationId");
                    }));
                    __builder4.CloseComponent();
                    __builder4.AddMarkupContent(82, "\n                ");
                    __builder4.OpenComponent<MudBlazor.MudTh>(83);
                    __builder4.AddAttribute(84, "ChildContent", (RenderFragment)(__builder5 =>
                    {
                        __builder5.AddContent(85, "RoutingKey");
                    }));
                    __builder4.CloseComponent();
                    __builder4.AddMarkupContent(86, "\n                ");
                    __builder4.OpenComponent<MudBlazor.MudTh>(87);
                    __builder4.AddAttribute(88, "ChildContent", (RenderFragment)(__builder5 =>
                    {
                        __builder5.AddContent(89, "Groups");
                    }));
                    __builder4.CloseComponent();
                    __builder4.AddMarkupContent(90, "\n                ");
                    __builder4.OpenComponent<MudBlazor.MudTh>(91);
                    __builder4.AddAttribute(92, "ChildContent", (RenderFragment)(__builder5 =>
                    {
                        __builder5.AddContent(93, "Rabbit routing keys");
                    }));
                    __builder4.CloseComponent();
                }), 94, (RenderFragment<SignalRMessage>)((context) => (RenderFragment)(__builder4 =>
                {
                    // Six cells, one per header column, all read from context.Metadata. The order
                    // here must match the header order above, or values land under the wrong
                    // headings.
                    __builder4.OpenComponent<MudBlazor.MudTd>(95);
                    __builder4.AddAttribute(96, "DataLabel", "Timestamp");
                    __builder4.AddAttribute(97, "ChildContent", (RenderFragment)(__builder5 =>
                    {
                        // Timestamp and the ids are passed to AddContent as values, which Blazor
                        // renders as text.
                        __builder5.AddContent(98, context.Metadata.Timestamp);
                    }));
                    __builder4.CloseComponent();
                    __builder4.AddMarkupContent(99, "\n                ");
                    __builder4.OpenComponent<MudBlazor.MudTd>(100);
                    __builder4.AddAttribute(101, "DataLabel", "Id");
                    __builder4.AddAttribute(102, "ChildContent", (RenderFragment)(__builder5 =>
                    {
                        __builder5.AddContent(103, context.Metadata.Id);
                    }));
                    __builder4.CloseComponent();
                    __builder4.AddMarkupContent(104, "\n                ");
                    __builder4.OpenComponent<MudBlazor.MudTd>(105);
                    __builder4.AddAttribute(106, "DataLabel", "CorrelationId");
                    __builder4.AddAttribute(107, "ChildContent", (RenderFragment)(__builder5 =>
                    {
                        __builder5.AddContent(108, context.Metadata.CorrelationId);
                    }));
                    __builder4.CloseComponent();
                    __builder4.AddMarkupContent(109, "\n                ");
                    __builder4.OpenComponent<MudBlazor.MudTd>(110);
                    __builder4.AddAttribute(111, "DataLabel", "RoutingKey");
                    __builder4.AddAttribute(112, "ChildContent", (RenderFragment)(__builder5 =>
                    {
                        __builder5.AddContent(113, context.Metadata.RoutingKey);
                    }));
                    __builder4.CloseComponent();
                    __builder4.AddMarkupContent(114, "\n                ");
                    __builder4.OpenComponent<MudBlazor.MudTd>(115);
                    __builder4.AddAttribute(116, "DataLabel", "Groups");
                    __builder4.AddAttribute(117, "ChildContent", (RenderFragment)(__builder5 =>
                    {
                        // Groups are joined into one comma-separated cell. For example, two groups
                        // "a" and "b" show as "a, b", and a single group shows with no separator.
                        __builder5.AddContent(118, string.Join(", ", context.Metadata.Groups));
                    }));
                    __builder4.CloseComponent();
                    __builder4.AddMarkupContent(119, "\n                ");
                    __builder4.OpenComponent<MudBlazor.MudTd>(120);
                    __builder4.AddAttribute(121, "DataLabel", "Rabbit routing keys");
                    __builder4.AddAttribute(122, "ChildContent", (RenderFragment)(__builder5 =>
                    {
                        // RabbitRoutingKeys goes through NullAsEnumerable before the join, unlike
                        // Groups above.
                        __builder5.AddContent(123, string.Join(", ", context.Metadata.RabbitRoutingKeys.NullAsEnumerable()));
                    }));
                    __builder4.CloseComponent();
                })), 124, (RenderFragment<SignalRMessage>)((context) => (RenderFragment)(__builder4 =>
                {
                    // Only messages in SelectedMessages produce output here. For any other message
                    // the template adds nothing, so unselected rows have no extra content.
                    if (SelectedMessages.Contains(context))
                    {
                        __builder4.OpenComponent<MudBlazor.MudTd>(125);
                        // A colspan of "6" matches the six header columns, so the JSON cell spans
                        // the whole row. Adding or removing a column means changing this value to
                        // match.
                        __builder4.AddAttribute(126, "colspan", "6");
                        __builder4.AddAttribute(127, "ChildContent", (RenderFragment)(__builder5 =>
                        {
                            __builder5.OpenElement(128, "code");
                            // ContentJson is added as text inside a code element, so Blazor
                            // encodes it and the raw JSON string is shown as written, never
                            // interpreted as markup.
                            __builder5.AddContent(129, context.ContentJson);
                            __builder5.CloseElement();
                        }));
                        __builder4.CloseComponent();
                    }
                })));
            }));
            __builder2.CloseComponent();
        }));
        __builder.CloseComponent();
    }
}
