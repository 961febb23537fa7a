/*
 * Store-level settings for one third-party integration: an active flag, a link, and a flag for
 * order creation and for each order status from kitchen through complete or cancelled.
 */
using System.Collections.Generic;
using DalleRio.Web.Domain.Enums;

namespace DalleRio.Web.Domain.Settings;

public interface IThirdPartyIntegrationsSettings : ISettingsBase
{
    bool IsCmcomIntegrationActive { get; set; }
    string CmcomLink { get; set; }
    bool CmcomOrderCreate { get; set; }
    bool CmcomStatusSetToKitchen { get; set; }
    bool CmcomStatusSetToKitchenReady { get; set; }
    bool CmcomStatusSetToUnderway { get; set; }
    bool CmcomStatusSetToComplete { get; set; }
    bool CmcomStatusSetToCancelled { get; set; }
}
