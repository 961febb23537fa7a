/*
 * Response models that Newtonsoft.Json deserializes from the Piggy service. Wrapper classes carry
 * a Success flag, a Message and a typed Data payload. The payload classes nest further objects,
 * such as the gift card program, the card and the shop. Properties marked with JsonProperty map
 * snake_case JSON names onto PascalCase members; the rest rely on the JSON name matching the
 * member name.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DalleRio.Web.Domain.Models.Piggy.Responses
{
    public class PiggyCheckApiKeyResponse
    {
        /// <summary>
        /// Starts as false, so a body that omits the success field reads as a failure.
        /// </summary>
        public bool Success { get; set; } = false;

        public string Message { get; set; }
    }

    public class PiggyCreatePosTransactionResponse
    {
        public bool Success { get; set; } = false;

        public string Message { get; set; }
        
        public PosTransactionData Data { get; set; }
    }
    
    /// <summary>
    /// Carries only the Data payload, with no Success or Message, unlike
    /// PiggyCreatePosTransactionResponse.
    /// </summary>
    public class CreatePosTransactionResponse
    {
        public PosTransactionData Data { get; set; }
    }

    public class PosTransactionData
    {
        public int Id { get; set; }

        public string Uuid { get; set; }

        public string TransactionId { get; set; }

        public string TerminalId { get; set; }

        /// <summary>
        /// Whole number of cents, for example 1250 for an amount of 12.50.
        /// </summary>
        public int AmountInCents { get; set; }

        public System.DateTime CreatedAt { get; set; }
    }

    public class PiggyGiftCardResponse
    {
        public bool Success { get; set; } = false;

        public string Message { get; set; }
        
        public PiggyGiftCardData Data { get; set; }
    }

    public class PiggyGiftCardData
    {
        public int Id { get; set; }
        public string Uuid { get; set; }
        public string Type { get; set; }
        public string Hash { get; set; }
        [JsonProperty("amount_in_cents")] public int AmountInCents { get; set; }
        public bool Upgradeable { get; set; }
        public bool Active { get; set; }
        /// <summary>
        /// Nullable, so a card with no expiration date deserializes to null rather than
        /// DateTime.MinValue.
        /// </summary>
        [JsonProperty("expiration_date")] public System.DateTime? ExpirationDate { get; set; }
        public decimal Amount { get; set; }
        public string Url { get; set; }
        [JsonProperty("display_amount")] public string DisplayAmount { get; set; }
        [JsonProperty("formatted_expiration_date")] public string FormattedExpirationDate { get; set; }
        [JsonProperty("giftcard_program")] public PiggyGiftCardProgram GiftCardProgram { get; set; }
        /// <summary>
        /// The elements are left untyped, so Newtonsoft turns each JSON object in the list into a
        /// JObject.
        /// </summary>
        [JsonProperty("giftcard_recipients")] public List<object> GiftCardRecipients { get; set; }
    }

    public class PiggyGiftCardProgram
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Uuid { get; set; }
        public int MaxAmountInCents { get; set; }
        public string CalculatorFlow { get; set; }
        public int ExpirationDays { get; set; }
    }
    
    
    public class PiggyGiftCardTransactionResponse
    {
        public bool Success { get; set; } = false;

        public string Message { get; set; }
        /// <summary>
        /// Read from the status_code field inside the response body.
        /// </summary>
        [JsonProperty("status_code")] public int StatusCode { get; set; }
        
        public PiggyGiftCardTransactionData Data { get; set; }
    }

    public class PiggyGiftCardTransactionData
    {
        public int Id { get; set; }
        public string Uuid { get; set; }
        [JsonProperty("amount_in_cents")] public int AmountInCents { get; set; }
        public string Type { get; set; }
        public bool Settled { get; set; }
        public PiggyCard Card { get; set; }
        public PiggyShop Shop { get; set; }
        public List<object> Settlements { get; set; }
        public System.DateTime CreatedAt { get; set; }
    }

    public class PiggyCard
    {
        public int Id { get; set; }
        public string Uuid { get; set; }
    }

    public class PiggyShop
    {
        public int Id { get; set; }
        public string Uuid { get; set; }
        public string Name { get; set; }
    }
}
