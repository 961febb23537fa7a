/*
 * Kitchen screen options as independent on/off flags plus a list of KitchenScreenSequence entries.
 */
using DalleRio.Web.Domain.Models.Settings;
using System.Collections.Generic;

namespace DalleRio.Web.Components.Store.Setting.Model
{
    public class KitchenScreenSettings
    {
        public bool TimeTheKitchenOrders
        {
            get;
            set;
        }
        public bool PrintCustomerReceipt
        {
            get;
            set;
        }
        public bool MarkProductsAsComplete
        {
            get;
            set;
        }
        public bool ActiveSequentialKitchen
        {
            get;
            set;
        }
        public bool KitchenSync
        {
            get;
            set;
        }
        /// <summary>
        /// Has no initializer, so it is null on a new instance until assigned, and callers must set
        /// it before enumerating.
        /// </summary>
        public List<KitchenScreenSequence> KitchenScreenSequences { get; set; }
    }
}
