/*
 * Describes how the customer-facing screen looks: whether it is used, the font family, size and
 * colour of the header and of the product text, and a background set by a style plus a colour, a
 * video, images and transition settings.
 */
using DalleRio.Web.Domain.Enums;
using System.Collections.Generic;

namespace DalleRio.Web.Domain.Settings;

public interface ICustomerScreenDisplaySettings : ISettingsBase
{
    bool UseCustomerScreen { get; set; }

    // HEADER
    string HeaderFontFamily { get; set; }
    int HeaderFontSize { get; set; }
    string HeaderFontColor { get; set; }

    // PRODUCT
    string ProductTextFontFamily { get; set; }
    int ProductTextFontSize { get; set; }
    string ProductTextFontColor { get; set; }

    // STYLE
    CustomerScreenBackgroundStyles BackgroundStyle { get; set; }
    /// <summary>
    /// Only the colour, the video URL and the image list are nullable, so code reading them must
    /// allow for null, while BackgroundStyle always holds a value.
    /// </summary>
    string? BackgroundColor { get; set; }
    string? BackgroundVideoUrl { get; set; }
    List<string>? BackgroundImages { get; set; }
    string BackgroundTransitionMetod { get; set; }
    /// <summary>
    /// The interval is a decimal, so fractional values are allowed.
    /// </summary>
    decimal BackgroundTransitionInterval { get; set; }
}
