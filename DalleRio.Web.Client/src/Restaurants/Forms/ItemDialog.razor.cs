namespace DalleRio.Web.Client.Pages.Restaurants.Forms;

public partial class ItemDialog : ItemDialogBase
{
}
