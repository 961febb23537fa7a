/*
 * Builds the application shell in code: an authentication cascade around a Router that scans
 * AppAssembly and AdditionalAssemblies. For a matched route it renders ChildContent, if any, and
 * then ApplicationWarmupEngine with two fragments. WarmingUp shows a loading image and a wait
 * message, and WarmedUp shows the routed page through AuthorizeRouteView with Layout as the
 * default layout. When authorization fails, signed-out users go to the login route and signed-in
 * users see a message. Unmatched routes show a not-found message inside Layout. Sequence numbers 0
 * to 56 are each used once and tie every frame to a fixed source position for diffing.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.Extensions.Localization;
using MudBlazor;

using DalleRio.Application.Client.Components.Services;
using DalleRio.Application.Client.Components.Utilities;

namespace DalleRio.Application.Client.Components.Mud.App;

public class MudApp : MudAppBase
{
    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        // The authentication cascade is outermost so AuthorizeRouteView and the NotAuthorized
        // fragment below receive the authentication state.
        __builder.OpenComponent<CascadingAuthenticationState>(0);
        __builder.AddAttribute(1, "ChildContent", (RenderFragment)(__builder2 =>
        {
            __builder2.OpenComponent<Router>(2);
            // Both assembly values come from MudAppBase parameters, so the host must set
            // AppAssembly for any route to match.
            __builder2.AddAttribute(3, "AppAssembly", AppAssembly);
            __builder2.AddAttribute(4, "AdditionalAssemblies", AdditionalAssemblies);
            
            // Found receives the matched RouteData. ChildContent is rendered beside the warm-up
            // engine on every matched route, outside AuthorizeRouteView and so outside the default
            // layout.
            __builder2.AddAttribute(5, "Found", (RenderFragment<RouteData>)((routeData) => __builder37 =>
            {
                if (ChildContent.IsNotNull())
                {
                    __builder37.AddContent(6, ChildContent);
                }
                // ApplicationWarmupEngine receives both fragments and decides which one appears.
                // Routing, authorization and layout therefore take effect only through WarmedUp.
                __builder37.OpenComponent<ApplicationWarmupEngine>(7);
         
                __builder37.AddAttribute(8, "WarmedUp", (RenderFragment)(__builder38 =>
                {
                    
                    // AuthorizeRouteView checks the route's authorization and wraps the page in
                    // Layout unless the page names its own layout.
                    __builder38.OpenComponent<AuthorizeRouteView>(9);
                    __builder38.AddAttribute(10, "RouteData", routeData);
                    __builder38.AddAttribute(11, "DefaultLayout", Layout);
                    // Reached when authorization fails. context carries the current user's
                    // authentication state.
                    __builder38.AddAttribute(12, "NotAuthorized", (RenderFragment<AuthenticationState>)((context) => __builder9 =>
                    {
                        // Unauthenticated users are redirected to the login route and nothing else
                        // is rendered. The return keeps the message below for users who are signed
                        // in but lack the required rights.
                        if (!context.User.Identity.IsAuthenticated)
                        {
                            __builder9.OpenComponent<Redirect>(13);
                            __builder9.AddAttribute(14, "Uri", "/account/login");
                            __builder9.CloseComponent();
                            return;
                        }
                        // Uses the same centred MudMainContent and loading-container classes as
                        // the warm-up and not-found screens, so all three states share one look.
                        __builder9.OpenComponent<MudMainContent>(15);
                        __builder9.AddAttribute(16, "Class", "d-flex flex-auto justify-center align-center");
                        __builder9.AddAttribute(17, "ChildContent", (RenderFragment)(__builder13 =>
                        {
                            __builder13.OpenComponent<MudItem>(18);
                            __builder13.AddAttribute(19, "Class", "loading-container d-flex flex-column align-center");
                            __builder13.AddAttribute(20, "ChildContent", (RenderFragment)(__builder17 =>
                            {
                                
                                __builder17.OpenComponent<MudItem>(21);
                                __builder17.AddAttribute(22, "Class", "white-text mt-5");
                                __builder17.AddAttribute(23, "ChildContent", (RenderFragment)(__builder18 =>
                                {
                                    __builder18.OpenComponent<MudText>(24);
                                    __builder18.AddAttribute(25, "ChildContent", (RenderFragment)(__builder19 =>
                                    {
                                        __builder19.AddContent(26, L["YouAreNotAuthorizedToAccessThisResource"]);
                                    }));
                                    __builder18.CloseComponent();

                                }));
                                __builder17.CloseComponent();
                                
                            }));
                            __builder13.CloseComponent();
                        }));
                        __builder9.CloseComponent();
                    }));
                    __builder38.CloseComponent();
                }));
                                    
                // Warm-up content is a loading image above a wait message, with no layout and no
                // routed page.
                __builder37.AddAttribute(27, "WarmingUp", (RenderFragment)(__builder39 =>
                {
                    __builder39.OpenComponent<MudMainContent>(28);
                    __builder39.AddAttribute(29, "Class", "d-flex flex-auto justify-center align-center");
                    __builder39.AddAttribute(30, "ChildContent", (RenderFragment)(__builder36 =>
                    {
                        __builder36.OpenComponent<MudItem>(31);
                        __builder36.AddAttribute(32, "Class", "loading-container d-flex flex-column align-center");
                        // The builder parameter names in this nested lambda repeat names from
                        // enclosing fragments. Frames added here go to the nearest parameter of
                        // that name, the inner builder.
                        __builder36.AddAttribute(33, "ChildContent", (RenderFragment)(__builder37 =>
                        {
                            // Adds the loading image as one raw markup frame at a fixed 200 px
                            // width. Its trailing whitespace is part of the markup.
                            __builder37.AddMarkupContent(34, "<img src=\"https://cdn.example/GeneralImages/loading.gif\" alt=\"Loading\" width=\"200\" style=\"width:200px\">\n\n\n                            ");
                            
                            __builder37.OpenComponent<MudItem>(35);
                            __builder37.AddAttribute(36, "Class", "mt-5");
                            __builder37.AddAttribute(37, "ChildContent", (RenderFragment)(__builder38 =>
                            {
                                __builder38.OpenComponent<MudText>(38);
                                __builder38.AddAttribute(39, "ChildContent", (RenderFragment)(__builder39 =>
                                {
                                    __builder39.AddContent(40, L["PleaseBePatientAlmostDone"]);
                                }));
                                __builder38.CloseComponent();
                            }));
                            __builder37.CloseComponent();
                        }));
                        __builder36.CloseComponent();
                    }));
                    __builder39.CloseComponent();
                }));
                
                __builder37.CloseComponent();
            }));
            // NotFound gets no RouteData, so it wraps its message in Layout itself through
            // LayoutView. No authorization check or warm-up applies to it.
            __builder2.AddAttribute(41, "NotFound", (RenderFragment)(__builder3 =>
            {
                __builder3.OpenComponent<LayoutView>(42);
                __builder3.AddAttribute(43, "Layout", Layout);
                
                __builder3.AddAttribute(44, "ChildContent", (RenderFragment)(__builder4 =>
                {
                    __builder4.OpenComponent<MudMainContent>(45);
                    __builder4.AddAttribute(46, "Class", "d-flex flex-auto justify-center align-center");
                    
                    __builder4.AddAttribute(47, "ChildContent", (RenderFragment)(__builder5 =>
                    {
                        __builder5.OpenComponent<MudItem>(48);
                        __builder5.AddAttribute(49, "Class", "loading-container d-flex flex-column align-center");
                        
                        __builder5.AddAttribute(50, "ChildContent", (RenderFragment)(__builder6 =>
                        {
                            
                            __builder6.OpenComponent<MudItem>(51);
                            __builder6.AddAttribute(52, "Class", "white-text mt-5");
                            
                            __builder6.AddAttribute(53, "ChildContent", (RenderFragment)(__builder7 =>
                            {
                                __builder7.OpenComponent<MudText>(54);
                                
                                __builder7.AddAttribute(55, "ChildContent", (RenderFragment)(__builder37 =>
                                {
                                    __builder37.AddContent(56, L["NotFoundAtThisAddress"]);
                                }));
                                
                                __builder7.CloseComponent();
                                
                            }));
                            __builder6.CloseComponent();
                        }));
                        __builder5.CloseComponent();
                    }));
                    __builder4.CloseComponent();
                }));
                __builder3.CloseComponent();
            }));
            __builder2.CloseComponent();
        }));
        __builder.CloseComponent();
    }
}
