/*
 * Gates the order management page on the order-create claim and sends users without it to the root
 * path. On initialization, and again whenever the user picks another store, it refreshes the
 * store-terminating flag and the breadcrumb. Other pages hand work to this page through three
 * static properties: CopyOrderId, EditOrderId and IncomingPhoneCall. After each render except the
 * first, the first one that is set, checked in that order, is copied to the matching NewOrderBase
 * static. The new-order tab is then activated and the static on this class is reset to null.
 */
using DalleRio.Application.Authorization.Claims;
using DalleRio.Application.Events;
using DalleRio.Application.Extensions;
using DalleRio.Application.SignalR;
using DalleRio.SSC;
using DalleRio.Web.Client.Pages.Order.NewOrder;
using DalleRio.Web.Domain.Enums;
using DalleRio.Web.Domain.Models;
using DalleRio.Web.Domain.Models.Resources;
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace DalleRio.Web.Client.Pages.Order
{
    public class OrdersBase : WebPageComponentBase
    {
        public Guid? StoreId { get; private set; }

        /// <summary>
        /// Set once a copy handoff has been forwarded. After that, the copy branch is skipped for
        /// the rest of this instance's life.
        /// </summary>
        private bool _newOrderPanelActivated = false;

        /// <summary>
        /// Static, so it is shared by every instance. It is written by other code before this page
        /// renders and is cleared in OnAfterRenderAsync once it has been forwarded.
        /// </summary>
        public static Guid? CopyOrderId { get; set; }

        public static Guid? EditOrderId { get; set; }

        public static PhoneCall? IncomingPhoneCall { get; set; }

        protected MudTabs? Tabs { get; set; }

        protected MudTabPanel? OrderListPanel { get; set; }

        protected MudTabPanel? OrderMapPanel { get; set; }

        protected MudTabPanel? NewOrderPanel { get; set; }

        /// <summary>
        /// Holds the value returned by the base-class check of the same name. When true,
        /// IsEnableCreateOrder returns false.
        /// </summary>
        protected bool IsStoreOnTerminating { get; set; }

        protected override async Task OnInitializedAsync()
        {
            if (!IsEnabledOrderModule())
            {
                NavigationManager.NavigateTo("/");
                return;
            }

            await SetCurrentStore();

            // A store change arrives as an event outside the render cycle, so the state is
            // refreshed and a re-render is requested explicitly.
            AddEventHandler(ClientEventRoutingKeys.User.Store.Selected, async (_) =>
            {
                await SetCurrentStore();
                await StateHasChangedAsync();
            });
        }

        private async Task SetCurrentStore()
        {
            // The base. prefix reaches the inherited method rather than this class's property,
            // which has the same name.
            IsStoreOnTerminating = await base.IsStoreOnTerminating();

            await SetBreadcrumbsAsync(new BreadcrumbItem(L["DalleRio.Web.Client.Pages.Order.OrderManagementBreadCrumb"], null, true));
        }

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            // Tab and panel references are only captured after the first render, so the handoffs
            // wait until a later render.
            if (firstRender is false)
            {
                if (CopyOrderId is not null && _newOrderPanelActivated is false)
                {
                    NewOrderBase.CopyOrderId = CopyOrderId.Value;

                    Tabs.ActivatePanel(NewOrderPanel, false);

                    _newOrderPanelActivated = true;

                    // Re-renders with the new-order panel active before the static is cleared.
                    await StateHasChangedAsync();

                    CopyOrderId = null;
                }
                else if (EditOrderId is not null)
                {
                    NewOrderBase.EditOrderId = EditOrderId.Value;

                    Tabs.ActivatePanel(NewOrderPanel, false);

                    await StateHasChangedAsync();

                    EditOrderId = null;
                }
                else if (IncomingPhoneCall.IsNotNull())
                {
                    // Activates the panel only when another tab is showing.
                    if(Tabs.ActivePanel != NewOrderPanel)
                    {
                        Tabs.ActivatePanel(NewOrderPanel, false);
                    }

                    NewOrderBase.IncomingPhoneCall = IncomingPhoneCall;

                    // Tells subscribers that the incoming call has been taken up.
                    EventService.Publish("phone-call.actions.answered");

                    IncomingPhoneCall = null;
                }
            }
        }

        /// <summary>
        /// Requires both the create claim and a store that is not terminating.
        /// </summary>
        protected bool IsEnableCreateOrder()
        {
            return AuthorizationControl(ApplicationClaims.Order.Create) && IsStoreOnTerminating is false;
        }

        /// <summary>
        /// Checks only the claim, so the page stays open while the store is terminating and only
        /// creation is blocked.
        /// </summary>
        public bool IsEnabledOrderModule() => AuthorizationControl(ApplicationClaims.Order.Create);
    }
}
