/*
 * Renders the new order's summary block as MudBlazor grids: an optional delivery-cost row, a
 * dotted divider, and a bold total row. SummaryContent exposes the rendering method as a
 * RenderFragment, so surrounding markup can place it, and Blazor calls it with a RenderTreeBuilder
 * on each render. The delivery row is left out when SelectedSalesArea has type Transport or
 * Internal. It is shown in every other case, including when no sales area is selected. Amounts
 * come from DeliveryFeeModel, OrderDeliveryFee and OrderTotal, formatted through Currency with
 * StoreCultureInfo, and are read afresh on every render.
 */
using DalleRio.Application.Menu.Flat;
using DalleRio.Web.Domain.Models.Views;
using MudBlazor;
using System;
using System.Collections.Generic;

namespace DalleRio.Web.Client.Pages.Order.NewOrder;

public partial class NewOrder : NewOrderBase
{
    /// <summary>
    /// A method group converted to a RenderFragment delegate, so every render of the host builds
    /// the summary from the current field values rather than from a cached tree.
    /// </summary>
    protected Microsoft.AspNetCore.Components.RenderFragment SummaryContent => NewOrderSalesAreaView;

    /// <summary>
    /// Emits frames in a fixed order: the optional delivery grid, then the divider grid, then the
    /// total grid. The integer passed with each frame is its sequence number, which Blazor's
    /// diffing uses to match frames between renders, so each number must stay unique and unchanged
    /// for its position.
    /// </summary>
    private void NewOrderSalesAreaView(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder6)
    {
        // Snapshot of the selected area for the first test; a null area counts as "not Transport",
        // so the check continues.
        DalleRio.Application.Menu.Composition.SalesArea c = SelectedSalesArea;
        System.Nullable<DalleRio.Application.Menu.Composition.SalesAreaTypes> a;
        DalleRio.Application.Menu.Composition.SalesAreaTypes b;
        bool d;
        if (c is null)
        {
            d = true;
        }
        else
        {
            a = c.SalesAreaType;
            b = DalleRio.Application.Menu.Composition.SalesAreaTypes.Transport;
            // True unless the area type is present and equals Transport. A null SalesAreaType
            // gives HasValue false, so the default from GetValueOrDefault never counts as a match.
            // Example: type Transport gives true & true, so d is false and the delivery row is
            // skipped.
            d = !(a.GetValueOrDefault() == b & a.HasValue);
        }

        // The delivery row needs both exclusions to pass: not Transport here, then not Internal
        // below.
        if (d)
        {
            // SelectedSalesArea is read again rather than reusing c, so the second test sees the
            // property's value at this point.
            DalleRio.Application.Menu.Composition.SalesArea e = SelectedSalesArea;
            bool f;
            if (e is null)
            {
                f = true;
            }
            else
            {
                a = e.SalesAreaType;
                b = DalleRio.Application.Menu.Composition.SalesAreaTypes.Internal;
                // Same pattern as the Transport test. For example, type Internal makes f false,
                // while a null area or a null type leaves f true.
                f = !(a.GetValueOrDefault() == b & a.HasValue);
            }

            // Reached only when the area is neither Transport nor Internal, or no area is
            // selected.
            if (f)
            {
                // Attributes must follow OpenComponent directly and come before CloseComponent;
                // Blazor rejects attribute frames added after child content.
                __builder6.OpenComponent<MudBlazor.MudGrid>(750);
                __builder6.AddAttribute(751, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder7) =>
                {
                    {
                        __builder7.OpenComponent<MudBlazor.MudItem>(752);
                        // On the 12-column grid, xs 12 with sm and md 6 puts the label and the
                        // amount on separate full-width lines on the smallest screens and side by
                        // side from sm upward.
                        __builder7.AddAttribute(753, "xs", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(12));
                        __builder7.AddAttribute(754, "sm", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(6));
                        __builder7.AddAttribute(755, "md", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(6));
                        __builder7.AddAttribute(756, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder8) =>
                        {
                            {
                                __builder8.OpenComponent<MudBlazor.MudStack>(757);
                                // The label column aligns to the start, while the amount column
                                // further down aligns to the end, so the two read as a left label
                                // and a right value.
                                __builder8.AddAttribute(758, "Justify", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<MudBlazor.Justify>>(global::MudBlazor.Justify.FlexStart));
                                __builder8.AddAttribute(759, "Spacing", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(0));
                                __builder8.AddAttribute(760, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder9) =>
                                {
                                    {
                                        __builder9.OpenComponent<MudBlazor.MudText>(761);
                                        __builder9.AddAttribute(762, "Style", "font-size: 12px;");
                                        __builder9.AddAttribute(763, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder10) =>
                                        {
                                            // Label text built from two keys looked up through L,
                                            // followed by the minimum order amount in parentheses,
                                            // formatted for the store culture.
                                            __builder10.AddContent(764, $"{L["DalleRio.Web.Client.Pages.Order.NewOrder.DeliveryCost"]} ({L["DalleRio.Web.Client.Pages.Order.NewOrder.Min"]} {DeliveryFeeModel.MinimumOrderAmount.Currency(StoreCultureInfo)})");
                                        }
                                        ));

                                        __builder9.CloseComponent();
                                    }
                                }
                                ));

                                __builder8.CloseComponent();
                            }
                        }
                        ));

                        __builder7.CloseComponent();
                        // Whitespace text between the two items, kept as its own frame with its
                        // own sequence number.
                        __builder7.AddMarkupContent(765, "\n                            ");

                        __builder7.OpenComponent<MudBlazor.MudItem>(766);
                        __builder7.AddAttribute(767, "xs", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(12));
                        __builder7.AddAttribute(768, "sm", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(6));
                        __builder7.AddAttribute(769, "md", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(6));
                        __builder7.AddAttribute(770, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder8) =>
                        {
                            {
                                __builder8.OpenComponent<MudBlazor.MudStack>(771);
                                // Row layout with FlexEnd pushes the fee to the right edge, and
                                // the 25px right padding pulls it in from that edge.
                                __builder8.AddAttribute(772, "Justify", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<MudBlazor.Justify>>(global::MudBlazor.Justify.FlexEnd));
                                __builder8.AddAttribute(773, "Row", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
                                __builder8.AddAttribute(774, "Spacing", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(0));
                                __builder8.AddAttribute(775, "Style", "padding-right: 25px;");
                                __builder8.AddAttribute(776, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder9) =>
                                {
                                    {
                                        __builder9.OpenComponent<MudBlazor.MudText>(777);
                                        __builder9.AddAttribute(778, "Style", "font-size: 14px;");
                                        __builder9.AddAttribute(779, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder10) =>
                                        {
                                            // The fee actually charged for this order, shown
                                            // separately from the minimum amount in the label.
                                            __builder10.AddContent(780, OrderDeliveryFee.Currency(StoreCultureInfo));
                                        }
                                        ));

                                        __builder9.CloseComponent();
                                    }
                                }
                                ));

                                __builder8.CloseComponent();
                            }
                        }
                        ));

                        __builder7.CloseComponent();
                    }
                }
                ));

                __builder6.CloseComponent();
            }
        }

        // Divider grid, rendered on every pass regardless of the sales area test.
        __builder6.OpenComponent<MudBlazor.MudGrid>(781);

        __builder6.AddAttribute(782, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder7) =>
        {
            {
                __builder7.OpenComponent<MudBlazor.MudItem>(783);

                // 12 at every breakpoint, so the divider always spans the full row.
                __builder7.AddAttribute(784, "xs", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(12));

                __builder7.AddAttribute(785, "sm", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(12));

                __builder7.AddAttribute(786, "md", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(12));

                __builder7.AddAttribute(787, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder8) =>
                {
                    // Static markup for the dotted line, emitted as a single raw markup frame
                    // instead of a component.
                    __builder8.AddMarkupContent(788, "<div style=\"border-bottom:3px dotted darkgray;width:100%;\" b-36thvaf7v2></div>");
                }
                ));

                __builder7.CloseComponent();
            }
        }
        ));

        __builder6.CloseComponent();
        // Spacing text between the divider grid and the total grid.
        __builder6.AddMarkupContent(789, "\n                    ");

        // Total grid, also unconditional, so the total shows even when the delivery row is hidden.
        __builder6.OpenComponent<MudBlazor.MudGrid>(790);

        __builder6.AddAttribute(791, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder7) =>
        {
            {
                __builder7.OpenComponent<MudBlazor.MudItem>(792);

                __builder7.AddAttribute(793, "xs", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(12));

                __builder7.AddAttribute(794, "sm", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(6));

                __builder7.AddAttribute(795, "md", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(6));

                __builder7.AddAttribute(796, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder8) =>
                {
                    {
                        __builder8.OpenComponent<MudBlazor.MudStack>(797);
                        // Same half-and-half layout as the delivery row, with the label on the
                        // left.
                        __builder8.AddAttribute(798, "Justify", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<MudBlazor.Justify>>(global::MudBlazor.Justify.FlexStart));
                        __builder8.AddAttribute(799, "Row", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
                        __builder8.AddAttribute(800, "Spacing", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(0));
                        __builder8.AddAttribute(801, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder9) =>
                        {
                            {
                                __builder9.OpenComponent<MudBlazor.MudText>(802);
                                __builder9.AddAttribute(803, "Style", "font-weight: bold; font-size: 14px;");
                                __builder9.AddAttribute(804, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder10) =>
                                {
                                    // Label text taken from L with the key "Total".
                                    __builder10.AddContent(805, L["Total"]);
                                }
                                ));

                                __builder9.CloseComponent();
                            }
                        }
                        ));

                        __builder8.CloseComponent();
                    }
                }
                ));

                __builder7.CloseComponent();
                __builder7.AddMarkupContent(806, "\n                        ");

                __builder7.OpenComponent<MudBlazor.MudItem>(807);
                __builder7.AddAttribute(808, "xs", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(12));
                __builder7.AddAttribute(809, "sm", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(6));
                __builder7.AddAttribute(810, "md", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(6));
                __builder7.AddAttribute(811, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder8) =>
                {
                    {
                        __builder8.OpenComponent<MudBlazor.MudStack>(812);
                        // FlexEnd right-aligns the total, using the "pr-6" class for right padding
                        // where the delivery amount uses inline padding.
                        __builder8.AddAttribute(813, "Justify", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Nullable<MudBlazor.Justify>>(global::MudBlazor.Justify.FlexEnd));
                        __builder8.AddAttribute(814, "Row", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Boolean>(true));
                        __builder8.AddAttribute(815, "Spacing", Microsoft.AspNetCore.Components.CompilerServices.RuntimeHelpers.TypeCheck<System.Int32>(0));
                        __builder8.AddAttribute(816, "Class", "pr-6");
                        __builder8.AddAttribute(817, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder9) =>
                        {
                            {
                                __builder9.OpenComponent<MudBlazor.MudText>(818);
                                __builder9.AddAttribute(819, "Style", "font-weight: bold; font-size: 14px;");
                                __builder9.AddAttribute(820, "ChildContent", (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder10) =>
                                {
                                    // OrderTotal formatted with the same store culture as the fee
                                    // and minimum, so all amounts in the block share one currency
                                    // format.
                                    __builder10.AddContent(821, OrderTotal.Currency(StoreCultureInfo));
                                }
                                ));

                                __builder9.CloseComponent();
                            }
                        }
                        ));

                        __builder8.CloseComponent();
                    }
                }
                ));

                __builder7.CloseComponent();
            }
        }
        ));

        // Closes the last grid; every OpenComponent in this method has a matching CloseComponent
        // on each branch, which keeps the frame tree balanced.
        __builder6.CloseComponent();
    }
}
