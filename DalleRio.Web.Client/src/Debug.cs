/*
 * Builds a debug dialog whose body is a DebugPageContainer stacking diagnostic panels for account,
 * events, SignalR, cache, settings, scheduled tasks and couriers. Most panels are placed without
 * parameters. The SignalR panel reads CurrentSubscribedGroups from ApplicationHubConnection, the
 * couriers panel receives StoreId, and both titled sections get their headings from the localizer
 * L. The couriers panel instance is stored on the CouriersDebug member through a reference
 * capture.
 */
using DalleRio.Application.Client.Components.Mud.Debug;
using DalleRio.Identity;
using DalleRio.Web.Client.Pages.ScheduledTasks;
using DalleRio.Web.Components.DebugComponents;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.Web.Virtualization;
using Microsoft.AspNetCore.Components.WebAssembly.Http;
using Microsoft.AspNetCore.Components.WebAssembly.Hosting;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.JSInterop;
using MudBlazor;
using MudBlazor.Components.Chart.Models;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Net.Http.Json;
using System.Text.Json;

namespace DalleRio.Web.Client.Pages
{
    /// <summary>
    /// The markup is built in code on top of DebugBase, which supplies L, StoreId,
    /// ApplicationHubConnection and the CouriersDebug member used below.
    /// </summary>
    public class Debug : DebugBase
    {
        /// <summary>
        /// The integer arguments are sequence numbers the renderer uses to diff successive trees.
        /// They stay fixed and rise in source order, so a new panel needs fresh numbers and
        /// existing ones should not be renumbered.
        /// </summary>
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<MudDialog>(0);
            __builder.AddAttribute(1, "DialogContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
                __builder2.OpenComponent<DebugPageContainer>(2);
                __builder2.AddAttribute(3, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder3) => {
                    __builder3.OpenComponent<AccountDebug>(4);
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(5, "\n            ");
                    __builder3.OpenComponent<EventsDebug>(6);
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(7, "\n            ");
                    __builder3.OpenComponent<SignalRDebug>(8);
                    // TypeCheck fixes the argument type to List<string> at build time. The list is
                    // read again from the hub connection each time this tree is rendered.
                    __builder3.AddAttribute(9, "CurrentSubscribedGroups", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Collections.Generic.List<string>>(ApplicationHubConnection.CurrentSubscribedGroups));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(10, "\n            ");
                    __builder3.OpenComponent<CacheDebug>(11);
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(12, "\n            ");
                    __builder3.OpenComponent<SettingsDebug>(13);
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(14, "\n            ");
                    __builder3.OpenComponent<DebugContainer>(15);
                    // The title is a resource key looked up through L, so the shown text depends
                    // on the localizer's resources.
                    __builder3.AddAttribute(16, "Title", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>((L["DalleRio.Web.Client.Pages.ScheduledTasks.ScheduledTasks"])));
                    __builder3.AddAttribute(17, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<DalleRio.Web.Client.Pages.ScheduledTasks.ScheduledTasks>(18);
                        __builder4.CloseComponent();
                    }));
                    __builder3.CloseComponent();
                    __builder3.AddMarkupContent(19, "\n            ");
                    __builder3.OpenComponent<DebugContainer>(20);
                    __builder3.AddAttribute(21, "Title", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<string>((L["DalleRio.Web.Client.Pages.Debug.CouriersTitle"])));
                    __builder3.AddAttribute(22, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((__builder4) => {
                        __builder4.OpenComponent<CouriersDebug>(23);
                        // StoreId is nullable, so the couriers panel may receive no store.
                        __builder4.AddAttribute(24, "StoreId", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<System.Guid>>(StoreId));
                        // The capture assigns the rendered CouriersDebug instance to the member of
                        // the same name. That member is not set by this method until rendering
                        // creates the component.
                        __builder4.AddComponentReferenceCapture(25, (__value) => {
                            CouriersDebug = (CouriersDebug)__value;
                        });
                        __builder4.CloseComponent();
                    }));
                    __builder3.CloseComponent();
                }));
                __builder2.CloseComponent();
            }));
            __builder.CloseComponent();
        }
    }
}
