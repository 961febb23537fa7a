using DalleRio.Application.Options;

namespace DalleRio.Application.Common.Options;

/// <summary>
/// Bound from the "Environment" section: the domain the portal's links are built on.
/// </summary>
public class EnvironmentOptions : IOptions
{
    public string Position => "Environment";

    public string Domain { get; set; }
}
