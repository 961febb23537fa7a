using System.Collections.Generic;

namespace DalleRio.Web.Domain.Models.Conneqtech.Responses;

/// <summary>
/// The Conneqtech users of a store, each with the tracking devices it holds.
/// </summary>
public class ConneqtechUserResponse
{
    public ConneqtechUserData Data { get; set; } = new();
}

public class ConneqtechUserData
{
    public List<MyArray> MyArrays { get; set; } = new();
}

public class MyArray
{
    public int Id { get; set; }
    public List<ConneqtechDevice> Devices { get; set; } = new();
}

public class ConneqtechDevice
{
    public int Id { get; set; }
    public string Name { get; set; }
    public string Imei { get; set; }
}
