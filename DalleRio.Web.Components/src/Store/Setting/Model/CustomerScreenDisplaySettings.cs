/*
 * Plain settings for the customer-facing screen: an on/off flag, font family, size and color for
 * header and product text, and a background given as a style choice with color, video URL,
 * transition method, interval and images.
 */
using DalleRio.Web.Domain.Enums;
using System.Collections.Generic;

namespace DalleRio.Web.Components.Store.Setting.Model
{
    public class CustomerScreenDisplaySettings
    {
        public bool UseCustomerScreen
        {
            get;
            set;
        }

        public string? HeaderFontFamily { get; set; }

        public int HeaderFontSize { get; set; }

        public string? HeaderFontColor { get; set; }

        public string? ProductTextFontFamily { get; set; }

        public int ProductTextFontSize { get; set; }

        public string? ProductTextFontColor { get; set; }

        public CustomerScreenBackgroundStyles BackgroundStyle { get; set; }

        public string? BackgroundColor { get; set; }

        public string? BackgroundVideoUrl { get; set; }

        public string? BackgroundTransitionMetod { get; set; }

        public decimal BackgroundTransitionInterval { get; set; } = 0;

        /// <summary>
        /// Starts as an empty list, so a fresh instance can be enumerated without a null check.
        /// </summary>
        public List<string> BackgroundImages { get; set; } = new List<string>();
    }
}
