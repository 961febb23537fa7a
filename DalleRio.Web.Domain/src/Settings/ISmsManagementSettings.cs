/*
 * SMS settings: an on switch, the sender name, provider name and API key, plus the list of SmsRule
 * entries.
 */
using DalleRio.Web.Domain.Enums;
using DalleRio.Web.Domain.Models.Sms;
using System.Collections.Generic;

namespace DalleRio.Web.Domain.Settings;

public interface ISmsManagementSettings : ISettingsBase
{
    bool IsSmsEnable { get; set; }
    string SmsSenderName { get; set; }
    string SmsProviderName { get; set; }
    string SmsApiKey { get; set; }
    List<SmsRule> SmsRules { get; set; }
}
