/*
 * Builds the image URL shown for a sales channel. When the channel identifier is 6, it builds a
 * path under the organisation and store with the given logo file name; a null StoreId becomes
 * Guid.Empty. Every other identifier gets a shared provider icon named by the lowercased channel,
 * or "noimage" when the channel is null. Width and Height default to 40.
 */
using DalleRio.Application.Common.Options.BunnyCdnOptions;
#nullable disable
using DalleRio.Application.Client.Components.Mud;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Options;
using System;

namespace DalleRio.Web.Components.Store.SourceImage
{
    public class SourceImageBase : MudComponentBase
    {
        [Parameter] public int Width { get; set; } = 40;
        [Parameter] public int Height { get; set; } = 40;
        [Inject] protected BunnyCdnUrlsOptions BunnyCdnUrlsOptions { get; set; }

        [Parameter] public string ProviderIconLogoFileName { get; set; }
        [Parameter] public string SalesChannel { get; set; }

        [Parameter] public Guid OrganisationId { get; set; }
        [Parameter] public Guid? StoreId { get; set; }
        [Parameter] public int SalesChannelIdentifier { get; set; }

        /// <summary>
        /// Created anew from the injected public base URL on each access.
        /// </summary>
        protected DalleRio.Application.Client.BunnyCDN.BunnyCDNPublicPaths BunnyCDNPublicPaths =>
            new(BunnyCdnUrlsOptions.PublicBaseUrl);
        protected string GetSalesChannelSource(string salesChannel, int salesChannelClientIdentifier)
        {
            switch (salesChannelClientIdentifier)
            {
                case 6: return BunnyCDNPublicPaths.StorePath(OrganisationId, StoreId.GetValueOrDefault(), "logos", ProviderIconLogoFileName, "png");
                default: return BunnyCDNPublicPaths.ProviderIcons(salesChannel?.ToLower() ?? "noimage", "png");
            }
        }
    }
}
