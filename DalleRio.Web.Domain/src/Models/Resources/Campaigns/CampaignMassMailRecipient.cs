/*
 * Persistable row for one recipient of a mass mail, linked to the campaign and the customer by id,
 * with a nullable SentAt.
 */
using DalleRio.Application.Resources;
using System;

namespace DalleRio.Web.Domain.Models.Resources.Campaigns
{
    public class CampaignMassMailRecipient : IResource, IAuditableEntity
    {
        public Guid Id { get; set; }

        public Guid CampaignMassMailId { get; set; }

        public Guid CustomerId { get; set; }

        public string MailAddress { get; set; }

        public DateTime? SentAt { get; set; }
    }
}
