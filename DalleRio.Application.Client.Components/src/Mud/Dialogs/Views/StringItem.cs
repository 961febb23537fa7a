/*
 * One row for the positive dialog's list: text followed by an icon.
 */
namespace DalleRio.Application.Client.Components.Mud.Dialogs.Views
{
    public class StringItem
    {
        public string Text { get; set; }
        public string Icon { get; set; }
    }
}
