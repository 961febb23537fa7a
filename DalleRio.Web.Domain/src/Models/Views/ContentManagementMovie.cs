/*
 * Describes one managed movie entry: title, video and thumbnail links, visibility, country and
 * language, plus an Etag number and creation time.
 */
using DalleRio.Application.Localization;

namespace DalleRio.Web.Domain.Models.Views;

public class ContentManagementMovie
{
    public Guid Id { get; set; }

    public string Title { get; set; }

    public string Url { get; set; }

    public string ThumbnailUrl { get; set; }

    public bool IsVisible { get; set; }

    public string Country { get; set; }

    public SupportedLanguages Language { get; set; }

    public long Etag { get; set; }

    public DateTime CreatedAt { get; set; }
}
