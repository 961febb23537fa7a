/*
 * Holds the state for a box of incoming-call notifications. Open and Close set the Show flag and
 * re-render, and RemoveNotify takes one view out of the list the parent passed in, so the parent's
 * own list object is changed.
 */
using Microsoft.AspNetCore.Components;
using DalleRio.Application.Client.Components.Utilities;
using System.Linq;
using DalleRio.Application.Client.Components.Notification.View;
using System.Collections.Generic;

namespace DalleRio.Application.Client.Components.Notification
{
    public class InCommingCallNotificationBoxBase:ComponentBase
    {

        #region Parameters

        [Parameter] public List<InCommingCallView> InCommingCallViews { get; set; }

        #endregion

        public bool Show { get; set; }


       

        public void Open()
        {
            Show = true;
            StateHasChanged();
        }

        public void Close()
        {
            Show = false;
            StateHasChanged();
        }

        /// <summary>
        /// Matches by Id. SingleOrDefault throws if two views share that Id; an unknown Id removes
        /// nothing but still re-renders.
        /// </summary>
        public void RemoveNotify(string Id)
        {
            var item =InCommingCallViews.SingleOrDefault(x => x.Id == Id);
            if (item != null) { item.Remove = false; InCommingCallViews.Remove(item) ; }
            StateHasChanged();
        }

    }
}
