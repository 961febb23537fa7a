/*
 * Amount and percentage flag returned by the numpad dialog when it is submitted.
 */
namespace DalleRio.Application.Client.Components.Mud.Numpads;

public class NumpadResult
{
    public decimal Value { get; set; }

    public bool Percentage { get; set; }

    public NumpadResult(decimal value, bool percentage)
    {
        Value = value;
        Percentage = percentage;
    }
}
