/*
 * Routing keys of client events, nested by their dot-separated words: User.Store.Selected is
 * "user.store.selected".
 */
namespace DalleRio.Application.Events;

public static class ClientEventRoutingKeys
{
    public static class User
    {
        public static class Store
        {
            public const string Selected = "user.store.selected";
        }

        public static class Profile
        {
            public const string Selected = "user.profile.selected";
        }
    }
}
