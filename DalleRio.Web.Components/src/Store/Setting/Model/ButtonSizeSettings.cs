/*
 * Holds two integer sizes: one for choice buttons and one for product buttons.
 */
namespace DalleRio.Web.Components.Store.Setting.Model
{
    public class ButtonSizeSettings
    {
        public int SizeOfTheChoiceButtons { get; set; }
        public int SizeOfTheProductButtons { get; set; }
    }
}
