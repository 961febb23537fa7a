namespace DalleRio.Application.Common.BunnyCdn;

/// <summary>
/// The access token the CDN gives for a folder.
/// </summary>
public class TokenViewModel
{
}
