/*
 * Keeps an organisation-level loyalty on/off flag and a loyalty configuration via SettingsBase,
 * checking a configuration with its nested Validator before writing it.
 */
using DalleRio.Application;
using DalleRio.Web.Domain.Settings.Loyalty.Models;
using FluentValidation;

namespace DalleRio.Web.Domain.Settings.Loyalty
{
    [Binding(typeof(ILoyaltySettings))]
    class LoyaltySettings : SettingsBase, ILoyaltySettings
    {
        public override string Prefix => "loyalty";

        public LoyaltySettings(ISettingsManager settingsManager) : base(settingsManager)
        { }

        public bool IsActive
        {
            get => GetOrganisationSetting(false);
            set => SetOrganisationSetting(value);
        }

        public LoyaltyConfiguration Configuration
        {
            // null carries no type, so the generic argument is spelled out; IsActive's getter
            // infers bool from false.
            get => GetOrganisationSetting<LoyaltyConfiguration?>(null);
            set
            {
                if (value.IsNotNull())
                {
                    // A failed check throws before SetOrganisationSetting runs, so the stored
                    // configuration stays unchanged; a value failing IsNotNull is written without
                    // checks.
                    var validationResult = new LoyaltyConfiguration.Validator().Validate(value);
                    if (!validationResult.IsValid)
                        throw new ValidationException(validationResult.Errors);
                }

                SetOrganisationSetting(value);
            }
        }
    }
}
