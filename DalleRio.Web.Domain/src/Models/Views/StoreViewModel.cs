/*
 * Bundles a Store with its culture, time zone and mode, and validates them as one unit before they
 * are saved.
 */
using DalleRio.Identity.Domain.Views.SystemInfos;
using DalleRio.Web.Domain.Enums;
using DalleRio.Web.Domain.Models.Resources;
using FluentValidation;

namespace DalleRio.Web.Domain.Models.Views
{
    public class StoreViewModel
    {
        public CultureInfoView CultureInfo { get; set; } = new();
        public TimeZoneInfoView TimeZoneInfo { get; set; } = new();
        public Store Store { get; set; } = new();
        public StoreModeTypes StoreModeType { get; set; }

        /// <summary>
        /// Each rule runs against the bundled parts. CultureInfo, TimeZoneInfo and Store start as
        /// new instances, so their rules fail only when a caller sets them to null.
        /// </summary>
        public class Validator : AbstractValidator<StoreViewModel>
        {
            public Validator()
            {
                // Besides requiring a Store, this rule runs the Store's own validator on it, so
                // its errors are reported here as well.
                RuleFor(i => i.Store)
                    .NotEmpty()
                    .SetValidator(new Store.Validator());

                RuleFor(i => i.CultureInfo)
                    .NotNull();

                RuleFor(i => i.TimeZoneInfo)
                    .NotNull();

                RuleFor(i => i.StoreModeType)
                    .NotNull();
            }
        }
    }
}
