/*
 * Defines JSON shapes for a day-closure request: a signature and a list of closures. Each closure
 * carries register details, dates as text, totals per payment method, and per-category amounts
 * excluding tax with their tax value and rate. The file also holds plain mapping lists of
 * providers and sales categories. It also defines a token response whose expiry is computed from
 * its creation time and the expires_in text.
 */
using System.Text.Json.Serialization;

namespace DalleRio.Web.Domain.Models.Wisteria;

public class DayClosureRequest
{
    [JsonPropertyName("signature")]
    public string Signature { get; set; }

    /// <summary>
    /// The JSON name is singular "closure" while the property is a list. The list starts empty, so
    /// it stays non-null when that name is missing from the input.
    /// </summary>
    [JsonPropertyName("closure")]
    public List<Closure> Closures { get; set; } = new List<Closure>();
}

public class Closure
{
    [JsonPropertyName("closureid")]
    public string ClosureId { get; set; }

    [JsonPropertyName("closurenumber")]
    public string ClosureNumber { get; set; }

    [JsonPropertyName("closuredate")]
    public string ClosureDate { get; set; }

    [JsonPropertyName("registerid")]
    public int RegisterId { get; set; }

    [JsonPropertyName("registername")]
    public string RegisterName { get; set; }

    [JsonPropertyName("currency")]
    public string Currency { get; set; }

    [JsonPropertyName("creationdate")]
    public string CreationDate { get; set; }

    [JsonPropertyName("changedate")]
    public string ChangeDate { get; set; }

    [JsonPropertyName("payments")]
    public List<Payment> Payments { get; set; }

    [JsonPropertyName("productcategories")]
    public List<ProductCategory> ProductCategories { get; set; }
}

public class Payment
{
    [JsonPropertyName("methodid")]
    public int MethodId { get; set; }

    [JsonPropertyName("methodname")]
    public string MethodName { get; set; }

    [JsonPropertyName("total")]
    public decimal Total { get; set; }
}

public class ProductCategory
{
    [JsonPropertyName("groupid")]
    public int GroupId { get; set; }

    [JsonPropertyName("categoryname")]
    public string CategoryName { get; set; }

    [JsonPropertyName("categorycode")]
    public string CategoryCode { get; set; }

    [JsonPropertyName("currency")]
    public string Currency { get; set; }

    /// <summary>
    /// System.Text.Json matches names case-sensitively by default, so these camel-case names must
    /// match the payload exactly.
    /// </summary>
    [JsonPropertyName("lineExcl")]
    public decimal LineExcl { get; set; }

    [JsonPropertyName("taxValue")]
    public decimal TaxValue { get; set; }

    [JsonPropertyName("taxRate")]
    public decimal TaxRate { get; set; }
}
public class MappingConfiguration
{
    public List<ProviderMapping> ProviderMappings { get; set; } = new List<ProviderMapping>();

    public List<SalesCategory> SalesCategories { get; set; } = new List<SalesCategory>();
}

public class ProviderMapping
{
    public int Id { get; set; }

    public string Description { get; set; }
    public string Name { get; set; }
}

public class SalesCategory
{
    public int Id { get; set; }

    public string Name { get; set; }
}

public class TokenResponse
{
    /// <summary>
    /// This is a public field, not a property, so System.Text.Json skips it by default. It holds
    /// local time at construction, which for a deserialized token is the moment of deserialization.
    /// </summary>
    public DateTime TokenCreation = DateTime.Now;


    [JsonPropertyName("access_token")]
    public string AccessToken { get; set; }

    [JsonPropertyName("refresh_token")]
    public string refreshToken { get; set; }

    [JsonPropertyName("token_type")]
    public string TokenType { get; set; }

    [JsonPropertyName("expires_in")]
    public string ExpireTimeSpan { get; set; }

    public DateTime expiresAt { get { return ParseExpiresIn(ExpireTimeSpan); } }
    /// <summary>
    /// Reads expires_in as text: "2 hour" gives creation plus 2 hours, while "3 hours", "3600" or
    /// other forms fall back to 15 minutes. Blank or null text throws, and so does reading
    /// expiresAt.
    /// </summary>
    private DateTime ParseExpiresIn(string ExpireTimeSpan)
    {
        if (string.IsNullOrWhiteSpace(ExpireTimeSpan))
            throw new ArgumentException("Invalid expires_in value.");

        if (ExpireTimeSpan.EndsWith("hour") && int.TryParse(ExpireTimeSpan.Split(' ')[0], out int hours))
            return TokenCreation.AddHours(hours);

        return TokenCreation.AddMinutes(15);
    }

}
