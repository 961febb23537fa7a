/*
 * Keys are dot-separated words, with each Guid in its hyphenated default form as a single word, so
 * handler patterns can match any id with "*".
 */
namespace DalleRio.Application.SignalR.Message;

/// <summary>
/// The routing keys of the messages the server sends through the hub.
/// </summary>
public static class SignalRRoutingKeys
{
    public static class Notifications
    {
        public static class Sms
        {
            public static class Orders
            {
                public static class TooLate
                {
                    /// <summary>
                    /// For an order id g this gives notifications.sms.orders.g.too-late.completed,
                    /// which notifications.sms.orders.*.too-late.completed matches for every order.
                    /// </summary>
                    public static string Completed(Guid externalOrderId) => $"notifications.sms.orders.{externalOrderId}.too-late.completed";
                }
            }
        }
    }

    public static class Settings
    {
        public static class Organisation
        {
            /// <summary>
            /// The pattern settings.organisation.*.updated matches this key but not the store,
            /// profile or product-line keys, which have more words; settings.organisation.# matches
            /// them all.
            /// </summary>
            public static string Updated(Guid organisationId) => $"settings.organisation.{organisationId}.updated";

            public static class Store
            {
                public static string Updated(Guid organisationId, Guid storeId) => $"settings.organisation.{organisationId}.store.{storeId}.updated";
            }

            public static class Profile
            {
                public static string Updated(Guid organisationId, Guid profileId) => $"settings.organisation.{organisationId}.profile.{profileId}.updated";
            }

            public static class ProductLine
            {
                public static string Updated(Guid organisationId, Guid productLineId) => $"settings.organisation.{organisationId}.product-line.{productLineId}.updated";
            }
        }
    }
}
