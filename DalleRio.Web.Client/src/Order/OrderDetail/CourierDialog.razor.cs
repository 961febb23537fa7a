/*
 * Renders a MudDialog whose content is an AssignedCourier component, filled from CourierDialogBase
 * members: couriers, employees, the order number, the selected external order IDs and their total
 * amount. A secondary button showing "Orders" follows it. AssignedCourier's SuccessEvent is wired
 * to Close, and the button's click is wired to Cancel.
 */
using System;
using System.Collections.Generic;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using DalleRio.Web.Domain.Models.Views;

namespace DalleRio.Web.Client.Pages.Order.OrderDetail
{
    public class CourierDialog : CourierDialogBase
    {
        /// <summary>
        /// SVG path markup handed to MudButton as its StartIcon, so it has to stay a valid SVG
        /// fragment.
        /// </summary>
        private const string BackIcon = "<path d=\"M0 0h24v24H0z\" fill=\"none\"/><path d=\"M20 11H7.83l5.59-5.59L12 4l-8 8 8 8 1.41-1.41L7.83 13H20v-2z\"/>";

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Blazor's diff compares these sequence numbers (0–19) between renders, so each call
            // site must keep a unique, unchanging number even if the calls are moved or edited.
            builder.OpenComponent<MudDialog>(0);
            builder.AddAttribute(1, "DialogContent", (RenderFragment)(content =>
            {
                content.OpenComponent<AssignedCourier.AssignedCourier>(2);
                // Fixes the component's width at half the viewport, e.g. 800px on a 1600px-wide
                // window.
                content.AddAttribute(3, "Style", "width:calc(100vw / 2);");
                content.AddAttribute(4, "Couriers", (List<CourierViewModel>)Couriers);
                content.AddAttribute(5, "Employees", (List<StoreEmployeeListViewModel>)Employees);
                content.AddAttribute(6, "OrderNumber", (int)OrderNumber);
                content.AddAttribute(7, "SelectedExternalOrderIds", (List<Guid>)SelectedExternalOrderIds);
                content.AddAttribute(8, "SelectedOrdersTotalAmount", (decimal)SelectedOrdersTotalAmount);
                // The callback's receiver is this component, so after Close runs Blazor also
                // re-renders this dialog.
                content.AddAttribute(9, "SuccessEvent", EventCallback.Factory.Create(this, (Action)Close));
                content.CloseComponent();
                // Keeps the whitespace text node between the two components as its own frame with
                // its own sequence number.
                content.AddMarkupContent(10, "\n        ");
                content.OpenComponent<MudButton>(11);
                content.AddAttribute(12, "Color", Color.Secondary);
                content.AddAttribute(13, "StartIcon", BackIcon);
                content.AddAttribute(14, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, (Action)Cancel));
                content.AddAttribute(15, "ChildContent", (RenderFragment)(button =>
                {
                    button.OpenComponent<MudText>(16);
                    button.AddAttribute(17, "Typo", Typo.body2);
                    button.AddAttribute(18, "ChildContent", (RenderFragment)(text =>
                    {
                        text.AddContent(19, "Orders");
                    }));
                    button.CloseComponent();
                }));
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
