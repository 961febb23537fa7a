/*
 * Kitchen screen layout and filter state: grid rows and columns, selected station ids, and filter
 * type.
 */
using DalleRio.Web.Domain.Enums;
using System;
using System.Collections.Generic;

namespace DalleRio.Web.Client.Pages.Kitchen.States
{
    public interface IKitchenScreenState
    {
        int RowsCount { get; set; }
        int ColumnsCount { get; set; }
        List<Guid> SelectedKitchenStationIds { get; set; }
        KitchenStationFilterType FilterType { get; set; }
    }
}
