using PhoneNumbers;

namespace DalleRio.Web.Domain;

/// <summary>
/// Phone numbers read in the given country (ISO code such as "NL"); without a country only
/// numbers written with their international prefix can be read.
/// </summary>
public static class PhoneNumberExtensions
{
    public static bool IsValidPhoneNumber(this string phoneNumber, string countryIso = null)
    {
        try
        {
            var phoneNumberUtil = PhoneNumberUtil.GetInstance();
            return phoneNumberUtil.IsValidNumber(phoneNumberUtil.Parse(phoneNumber, countryIso?.ToUpperInvariant()));
        }
        catch (NumberParseException)
        {
            return false;
        }
    }

    /// <summary>
    /// The number in its international form (E.164, e.g. "+31201234567"); a number that can't be
    /// read stays as it was written.
    /// </summary>
    public static string FormatPhoneNumber(this string phoneNumber, string countryIso)
    {
        try
        {
            var phoneNumberUtil = PhoneNumberUtil.GetInstance();
            return phoneNumberUtil.Format(phoneNumberUtil.Parse(phoneNumber, countryIso?.ToUpperInvariant()), PhoneNumberFormat.E164);
        }
        catch (NumberParseException)
        {
            return phoneNumber;
        }
    }
}
