using DalleRio.Web.Domain.Enums;

namespace DalleRio.Web.Domain.Models.Sms;

/// <summary>
/// One text sent through the given provider to every listed number.
/// </summary>
public class SmsModel
{
    public string SenderName { get; set; }

    public SmsProviderTypes SmsProviderType { get; set; }

    public string SmsMessageText { get; set; }

    public List<string> PhoneNumbers { get; set; }
}
