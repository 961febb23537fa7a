/*
 * Organisation inputs for optimized content generation: free-text restaurant information, website
 * and sender details, the target audiences, and the requested content type, keyword or theme,
 * length, language, style and tone. CustomTone is a free-text string kept alongside the Tones
 * choice.
 */
using DalleRio.Application;
using DalleRio.Application.Localization;
using DalleRio.Web.Domain.Enums.OptimizedContentGeneration;
using System.Collections.Generic;

namespace DalleRio.Web.Domain.Settings.Organisation;

public interface IOrganisationOptimizedContentGenerationSettings : ISettingsBase
{
    string RestaurantInformation { get; set; }
    List<CommunicationTargetAudience> CommunicationTargetAudiences { get; set; }
    string WebSiteUrl { get; set; }
    string SenderInfo { get; set; }
    ContentType ContentType { get; set; }
    string KeywordorTheme { get; set; }
    ContentLength ContentLength { get; set; }
    SupportedLanguages Language { get; set; }
    Styles Style { get; set; }
    Tones Tone { get; set; }
    string CustomTone { get; set; }
}
