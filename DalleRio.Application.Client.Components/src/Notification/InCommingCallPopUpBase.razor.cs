/*
 * Hides one incoming-call pop-up by clearing ShowPopUp on the view with the given Id in the
 * parent's list, then re-renders; the view itself stays in the list.
 */
using Microsoft.AspNetCore.Components;
using System.Collections.Generic;
using System.Linq;
using DalleRio.Application.Client.Components.Notification.View;

namespace DalleRio.Application.Client.Components.Notification
{
    public class InCommingCallPopUpBase:ComponentBase
    {
        #region Parameters

        [Parameter] public List<InCommingCallView> InCommingCallViewsPopUp { get; set; }

        #endregion

        public void Close(string Id)
        {
            var item = InCommingCallViewsPopUp.SingleOrDefault(x => x.Id == Id);
            item.ShowPopUp = false;
            StateHasChanged();
        }

    }
}
