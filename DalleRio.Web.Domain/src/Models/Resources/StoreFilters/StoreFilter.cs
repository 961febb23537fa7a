/*
 * Defines a named store filter for a page type, holding a list of metadata entries whose loosely
 * typed values GetIntValue reads as integers.
 */
using DalleRio.Application.Resources;
using System;
using System.Collections.Generic;

namespace DalleRio.Web.Domain.Models.Resources.StoreFilters;

public class StoreFilter : IAuditableEntity
{
    public Guid Id { get; set; }
    public Guid StoreId { get; set; }
    public DateTime CreatedAt { get; set; }

    public FilterPageType PageType { get; set; }

    public string Name { get; set; }


    public bool NotDeletable { get; set; }

    public List<StoreFilterMetaData> MetaData { get; set; }
}


public class StoreFilterMetaData
{
    public string Name { get; set; }
    public string GroupName { get; set; }
    public StoreFilterPropertyType PropertyType { get; set; }
    public object Value { get; set; }
    public bool IsSelected { get; set; }

    /// <summary>
    /// Returns a boxed int as is, a JSON number via GetInt32, or a string that int.TryParse
    /// accepts; null or anything else gives 0. GetInt32 throws for numbers that don't fit an int,
    /// such as 3.5.
    /// </summary>
    public int GetIntValue()
    {
        if (Value is int intValue)
            return intValue;

        if (Value is System.Text.Json.JsonElement jsonElement
            && jsonElement.ValueKind == System.Text.Json.JsonValueKind.Number)
            return jsonElement.GetInt32();

        if (Value is string stringValue && int.TryParse(stringValue, out var intValue2))
            return intValue2;

        return 0;
    }
}
