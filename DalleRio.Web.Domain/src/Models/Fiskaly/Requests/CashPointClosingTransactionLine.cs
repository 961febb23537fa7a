/*
 * One transaction line of a cash point closing, with its business case, storno flag, text, item
 * and export id, under snake_case JSON names.
 */
using System.Text.Json.Serialization;

namespace DalleRio.Web.Domain.Models.Fiskaly.Requests;

public class CashPointClosingTransactionLine
{
    [JsonPropertyName("business_case")] public CashPointClosingBusinessCase BusinessCase { get; set; }
    [JsonPropertyName("storno")] public bool Storno { get; set; }
    [JsonPropertyName("text")] public string Text { get; set; }
    [JsonPropertyName("item")] public CashPointClosingTransactionLineItem Item { get; set; }

    [JsonPropertyName("lineitem_export_id")]
    public string LineitemExportId { get; set; }
}

public class CashPointClosingTransactionLineItem
{
    /// <summary>
    /// The item number is a string, while quantity and unit price are decimals written as JSON
    /// numbers.
    /// </summary>
    [JsonPropertyName("number")] public string Number { get; set; }
    [JsonPropertyName("quantity")] public decimal Quantity { get; set; }
    [JsonPropertyName("price_per_unit")] public decimal PricePerUnit { get; set; }
}
