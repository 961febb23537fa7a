/*
 * Loyalty programme settings: an on/off flag and the whole loyalty configuration object.
 */
using DalleRio.Application;
using DalleRio.Web.Domain.Settings.Loyalty.Models;
using FluentValidation;

namespace DalleRio.Web.Domain.Settings.Loyalty;

public interface ILoyaltySettings : ISettingsBase
{
    bool IsActive { get; set; }
    LoyaltyConfiguration Configuration { get; set; }
}
