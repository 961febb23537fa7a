/*
 * Reads the env and organization_id claims of an access token into two string properties.
 */
using System.Text.Json.Serialization;

namespace DalleRio.Web.Domain.Models.Fiskaly.Responses
{
    public class AccessTokenClaims
    {
        #region Public Properties

        [JsonPropertyName("env")]
        public string Environment { get; set; }

        [JsonPropertyName("organization_id")]
        public string OrganizationId { get; set; }

        #endregion
    }
}
