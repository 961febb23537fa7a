/*
 * Records for a customer screen preview: products with quantity, price and optional priced
 * choices, plus a total.
 */
using System.Collections.Generic;

namespace DalleRio.Web.Components.Store.Setting;

public record CustomerScreenPreviewModel(List<Product> Products, decimal Total);

/// <summary>
/// Choices stays null, not an empty list, when omitted.
/// </summary>
public record Product(int Quantity, string Name, decimal Price, List<ProductChoices> Choices = null);

public record ProductChoices(string Name, decimal Price);
