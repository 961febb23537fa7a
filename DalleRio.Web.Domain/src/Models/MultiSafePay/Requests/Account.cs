/*
 * Request models for signing up a payment account: Account holds the company details and User the
 * person signing up. JsonPropertyName fixes each property's snake_case JSON name, so renaming a C#
 * property leaves the JSON unchanged.
 */
using System.Text.Json.Serialization;

namespace DalleRio.Web.Domain.Models.MultiSafePay.Requests
{
    /// <summary>
    /// Company account of a sign-up request.
    /// </summary>
    public class Account
    {
        /// <summary>
        /// Id is an int, so it is written as a JSON number, 0 when never set.
        /// </summary>
        [JsonPropertyName("id")]
        public int Id { get; set; }

        [JsonPropertyName("api_key")]
        public string ApiKey { get; set; }

        [JsonPropertyName("company_name")]
        public string CompanyName { get; set; }

        [JsonPropertyName("company_email")]
        public string CompanyEmail { get; set; }

        [JsonPropertyName("coc_number")]
        public string CoCNumber { get; set; }

        [JsonPropertyName("vat_number")]
        public string VatNumber { get; set; }

        [JsonPropertyName("phone_number")]
        public string PhoneNumber { get; set; }

        [JsonPropertyName("street_name")]
        public string StreetName { get; set; }

        [JsonPropertyName("apartment")]
        public string Apartment { get; set; }

        [JsonPropertyName("zip_code")]
        public string ZipCode { get; set; }

        [JsonPropertyName("city")]
        public string City { get; set; }

        [JsonPropertyName("country_iso_code")]
        public string CountryISOCode { get; set; }

        [JsonPropertyName("language_iso_code")]
        public string LanguageISOCode { get; set; }
    }

    /// <summary>
    /// The person who signs up the account.
    /// </summary>
    public class User
    {
        [JsonPropertyName("name")]
        public string Name { get; set; }

        [JsonPropertyName("email")]
        public string Email { get; set; }

        [JsonPropertyName("password")]
        public string Password { get; set; }
    }
}
