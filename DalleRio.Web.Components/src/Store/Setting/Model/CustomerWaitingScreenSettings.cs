/*
 * Settings for the customer waiting screen: a background image, two minute-based windows that
 * filter which orders appear, and two parallel groups of title, typeface, font size, text color
 * and background color, one for the preparation list and one for the done list.
 */
namespace DalleRio.Web.Components.Store.Setting.Model
{
    public class CustomerWaitingScreenSettings
    {
        public string BackgroundImage { get; set; }

        public int HideCompletedOrdersAfterXMinutes { get; set; }

        public int ShowOrdersInPreperationListWithinXMinutesFromNow { get; set; }

        // `Preperation

        public string? TitlePreperation { get; set; }

        public string? TypefaceOfLayoutOfPreperation { get; set; }

        public int FontSizeOfLayoutOfPreperation { get; set; }

        public string? TextColorOfLayoutOfPreperation { get; set; }

        public string? BackgroundColorOfLayoutOfPreperation { get; set; }

        // `Done

        public string? TitleDone { get; set; }

        public string? TypefaceOfLayoutOfDone { get; set; }

        public int FontSizeOfLayoutOfDone { get; set; }

        public string? TextColorOfLayoutOfDone { get; set; }

        public string? BackgroundColorOfLayoutOfDone { get; set; }
    }
}
