namespace DalleRio.Web.Components.Store.Setting.CustomerScreen;

public partial class CustomerScreenPreview : CustomerScreenPreviewBase
{

}
