/*
 * Holds an integration on/off flag and a link, plus flags for order creation and five order
 * statuses; every flag starts false.
 */
namespace DalleRio.Web.Components.Store.Setting.Model;

public class ThirdPartyIntegrationsSettings
{
    public bool IsCmcomIntegrationActive { get; set; } = false;
    public string CmcomLink { get; set; }

    public bool CmcomOrderCreate { get; set; } = false;

    public bool CmcomStatusSetToKitchen { get; set; } = false;
    public bool CmcomStatusSetToKitchenReady { get; set; } = false;
    public bool CmcomStatusSetToUnderway { get; set; } = false;
    public bool CmcomStatusSetToComplete { get; set; } = false;
    public bool CmcomStatusSetToCancelled { get; set; } = false;
}
