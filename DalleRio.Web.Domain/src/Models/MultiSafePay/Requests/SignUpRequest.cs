/*
 * Builds a sign-up body with currencies, a user and an account. User and Account start as new
 * instances, so their fields can be set without first creating them. Currencies starts as null.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace DalleRio.Web.Domain.Models.MultiSafePay.Requests
{
    public class SignUpRequest
    {
        #region Public Properties

        [JsonPropertyName("currencies")]
        public List<string> Currencies { get; set; }

        [JsonPropertyName("user")]
        public User User { get; set; } = new User();

        [JsonPropertyName("account")]
        public Account Account { get; set; } = new Account();

        #endregion Public Properties
    }
}
