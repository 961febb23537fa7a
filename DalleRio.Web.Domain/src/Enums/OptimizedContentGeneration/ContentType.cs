/*
 * Lists the kinds of content that can be generated: a newsletter, a social media post or a
 * promotion.
 */
namespace DalleRio.Web.Domain.Enums.OptimizedContentGeneration;

public enum ContentType
{
    Newsletter,
    SocialMediaPost,
    Promotion
}
