/*
 * Holds an SMS on/off flag, sender, provider and API key, plus a list of SmsRule entries.
 */
namespace DalleRio.Web.Components.Store.Setting.Model;

using System.Collections.Generic;

using DalleRio.Web.Domain.Models.Sms;

public class SmsManagementSettings
{
    public bool IsSmsEnable { get; set; }
    public string SmsSenderName { get; set; }
    public string SmsProviderName { get; set; }
    public string SmsApiKey { get; set; }

    public List<SmsRule> SmsRules { get; set; }
}
