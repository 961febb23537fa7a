/*
 * Caps discounts by an absolute amount and by a percentage, both held as decimals.
 */
using System;

namespace DalleRio.Web.Domain.Settings;
public interface IDiscountSettings : ISettingsBase
{
    Decimal MaxAmount { get; set; }
    Decimal MaxPercentage { get; set; }
}
