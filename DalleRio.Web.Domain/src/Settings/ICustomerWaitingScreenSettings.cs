/*
 * Configures the customer waiting screen: a background image, two time windows given in minutes,
 * and the same five layout fields (title, typeface, font size, text colour and background colour)
 * for the preparation list and for the done list.
 */
namespace DalleRio.Web.Domain.Settings;

public interface ICustomerWaitingScreenSettings : ISettingsBase
{
    string BackgroundImage { get; set; }
    /// <summary>
    /// Both limits are whole minutes: one hides completed orders after that many minutes, and the
    /// other shows orders in the preparation list only when they fall within that many minutes from
    /// now.
    /// </summary>
    int HideCompletedOrdersAfterXMinutes { get; set; }
    int ShowOrdersInPreperationListWithinXMinutesFromNow { get; set; }

    // PREPERATION
    string TitlePreperation { get; set; }
    string TypefaceOfLayoutOfPreperation { get; set; }
    int FontSizeOfLayoutOfPreperation { get; set; }
    string TextColorOfLayoutOfPreperation { get; set; }
    string BackgroundColorOfLayoutOfPreperation { get; set; }

    // DONE
    string TitleDone { get; set; }
    string TypefaceOfLayoutOfDone { get; set; }
    int FontSizeOfLayoutOfDone { get; set; }
    string TextColorOfLayoutOfDone { get; set; }
    string BackgroundColorOfLayoutOfDone { get; set; }
}
