/*
 * Checks that MudNumpad, rendered with the nl-NL culture, builds a decimal from clicked keys, with
 * a comma as the decimal separator, and reports it through ValueChanged.
 */
using System.Globalization;
using Bunit;
using DalleRio.Application.Client.Components.Mud.Numpads;

namespace DalleRio.Tests.ClientComponents;

public class NumpadTests : ClientComponentsContext
{
    [Fact]
    public void Numpad_KeysTypeAnAmountWithTheCulturesSeparator()
    {
        decimal value = 0;
        var cut = Render<MudNumpad>(p => p
            .Add(n => n.Value, 0m)
            .Add(n => n.Culture, CultureInfo.GetCultureInfo("nl-NL"))
            .Add(n => n.ValueChanged, v => value = v));

        foreach (var key in new[] { "1", "2", ",", "5" })
        {
            // Single throws unless exactly one button's trimmed text equals the key, so each label
            // must appear once.
            cut.FindAll("button").Single(b => b.TextContent.Trim() == key).Click();
        }

        // The key sequence 1, 2, comma, 5 must give 12.5.
        Assert.Equal(12.5m, value);
    }

    [Fact]
    public void Numpad_KeysZerosAfterTheSeparatorBeforeADigit()
    {
        decimal value = 0;
        var cut = Render<MudNumpad>(p => p
            .Add(n => n.Value, 0m)
            .Add(n => n.Culture, CultureInfo.GetCultureInfo("nl-NL"))
            .Add(n => n.ValueChanged, v => value = v));

        foreach (var key in new[] { "0", ",", "0", "5" })
        {
            cut.FindAll("button").Single(b => b.TextContent.Trim() == key).Click();
        }

        // The zero typed after the comma must be kept, so 0, comma, 0, 5 gives 0.05 rather than
        // 0.5.
        Assert.Equal(0.05m, value);
    }
}
