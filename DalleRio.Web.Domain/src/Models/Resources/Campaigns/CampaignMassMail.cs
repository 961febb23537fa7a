/*
 * Persistable record of a mass mail campaign: the audience selection, a template id, a prompt with
 * its modified form and its result, the mail template with an action link, the subject and sender,
 * and an optional send time.
 */
using DalleRio.Web.Domain.Enums;
using DalleRio.Application.Resources;
using System;

namespace DalleRio.Web.Domain.Models.Resources.Campaigns
{
    public class CampaignMassMail : IResource, IAuditableEntity
    {
        public Guid Id { get; set; }

        public DateTime CreatedAt { get; set; }

        public AudienceTargetingSelectionTypes TargetSelection { get; set; }

        public string Description { get; set; }

        public Guid TemplateId { get; set; }

        public string Prompt { get; set; }

        public string ModifiedPrompt { get; set; }

        public string PromptResult { get; set; }

        public string MailTemplate { get; set; }

        public string ActionLink { get; set; }

        public string Subject { get; set; }

        public string SenderInfo { get; set; }

        public DateTime? SendAt { get; set; }
    }
}
