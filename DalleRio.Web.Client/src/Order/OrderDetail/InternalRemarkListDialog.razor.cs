/*
 * Renders a MudDialog whose only content is a CustomerInternalRemarkList. It passes
 * CustomerInternalRemarks from InternalRemarkListDialogBase and sets CloseWhenAllHandled to true.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;
using System.Collections.Generic;
using DalleRio.Web.Client.Pages.Customer;
using DalleRio.Web.Domain.Models.Views;

namespace DalleRio.Web.Client.Pages.Order.OrderDetail
{
    public class InternalRemarkListDialog : InternalRemarkListDialogBase
    {
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<MudDialog>(0);
            builder.AddAttribute(1, "DialogContent", (RenderFragment)(content =>
            {
                content.OpenComponent<CustomerInternalRemarkList>(2);
                content.AddAttribute(3, "CustomerInternalRemarks", (IEnumerable<CustomerInternalRemarkListViewModel>)CustomerInternalRemarks);
                // The literal true is passed on every render as the child's CloseWhenAllHandled
                // parameter.
                content.AddAttribute(4, "CloseWhenAllHandled", true);
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
