using System.ComponentModel.DataAnnotations;
using DalleRio.Web.Domain.Enums;

namespace DalleRio.Web.Domain.Models.Sms;

/// <summary>
/// A named text sent for one message type, for orders of the listed providers, while active.
/// </summary>
public class SmsRule
{
    [Required]
    public string Name { get; set; }

    public bool Active { get; set; }

    public TypeSmsMessage TypeSmsMessage { get; set; }

    [Required]
    public string SmsMessageText { get; set; }

    public List<ProviderModel> Providers { get; set; } = new List<ProviderModel>();
}

/// <summary>
/// A provider chosen for an SMS rule.
/// </summary>
public class ProviderModel
{
    public int ClientIdentifier { get; set; }

    public string ProviderName { get; set; }
}
