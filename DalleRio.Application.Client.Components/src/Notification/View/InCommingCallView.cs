/*
 * Holds the data the incoming call box shows for one call.
 */
namespace DalleRio.Application.Client.Components.Notification.View
{
    public class InCommingCallView
    {
        public string? Id { get; set; }

        public string? TypeCss { get; set; }

        public string? Number { get; set; }

        public string? Name { get; set; }

        /// <summary>
        /// Starts true; the call box renders an entry only while this stays true.
        /// </summary>
        public bool Remove { get; set; } = true;

        public bool ShowPopUp { get; set; } = true;

        public bool Found { get; set; }

        public bool NotFound { get; set; }

        public string? EventType { get; set; }

        public string? ExtensionInfo { get; set; }
    }
}
