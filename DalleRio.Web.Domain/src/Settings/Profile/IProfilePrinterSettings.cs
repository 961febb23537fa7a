/*
 * Per-profile choice of customer printer, held as a nullable id.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DalleRio.Web.Domain.Settings.Profile;

public interface IProfilePrinterSettings : ISettingsBase
{
    Guid? SelectedCustomerPrinterId { get; set; }
}
