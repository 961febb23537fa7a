/*
 * Base class for responses that keeps the exact JSON each response was parsed from.
 */
using System.Text.Json;

namespace DalleRio.Web.Domain.Models.Fiskaly.Responses
{
    public class FiskalyResponse
    {
        #region Public Properties

        public string RawResponse { get; set; }

        public static T FromJson<T>(string responseAsJson) where T : FiskalyResponse
        {
            var tmp = JsonSerializer.Deserialize<T>(responseAsJson);
            // Storing the unparsed text keeps fields that the model does not map available to
            // callers.
            tmp.RawResponse = responseAsJson;
            return tmp;
        }

        #endregion Public Properties
    }
}
