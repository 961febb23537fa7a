/*
 * Holds the two flags LoadingIndicator reads; when both are false, its body shows.
 */
namespace DalleRio.Application.Client.Components.Loading.Models;

public class LoadingIndicatorSettings
{
    public bool IsLoading { get; set; }
    public bool IsNoData { get; set; }
}
