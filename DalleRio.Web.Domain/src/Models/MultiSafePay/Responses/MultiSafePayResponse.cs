/*
 * Adds a typed payload, read from the "data" JSON field, to the MultiSafePayResponse base class.
 */
using System.Text.Json.Serialization;

using DalleRio.Web.Domain.Models.Responses;

namespace DalleRio.Web.Domain.Models.MultiSafePay.Responses
{
    public class MultiSafePayResponse<T> : MultiSafePayResponse
    {
        #region Public Properties

        [JsonPropertyName("data")]
        public T Data { get; set; }

        #endregion Public Properties
    }
}
