/*
 * Settings passed into the numpad dialog. Culture defaults to the current culture at the time the
 * object is constructed.
 */
using System.Globalization;

namespace DalleRio.Application.Client.Components.Mud.Numpads;

public class NumpadOptions
{
    public CultureInfo Culture { get; set; } = CultureInfo.CurrentCulture;


    public string SubTitle { get; set; }

    public decimal Value { get; set; }

    public bool Percentage { get; set; }

    public bool CanUsePercentage { get; set; }
}
