/*
 * Checks numpad text in three steps: it must not be empty, it must parse as a currency-style
 * decimal in the given culture, and it must be greater than zero. It turns any failures into a
 * list of messages.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using FluentValidation;
using FluentValidation.Results;

namespace DalleRio.Application.Client.Components.Mud.Numpads;

public class NumpadValidator : AbstractValidator<string>
{
    public NumpadValidator(CultureInfo culture)
    {
        // CascadeMode.Stop halts the rule at its first failure. So decimal.Parse in the last check
        // only ever sees text that has already parsed. For example, "" fails only NotEmpty, "abc"
        // fails only "Invalid number", and "0" parses but fails the greater-than-zero check.
        DefaultValidatorOptions.WithMessage(DefaultValidatorExtensions.Must(DefaultValidatorOptions.WithMessage(DefaultValidatorExtensions.Must(DefaultValidatorExtensions.NotEmpty(DefaultValidatorOptions.Cascade(RuleFor((Expression<Func<string, string>>)((string i) => i)), CascadeMode.Stop)), (string i) => decimal.TryParse(i, NumberStyles.Currency, (IFormatProvider)culture, out _)), "Invalid number"), (string i) => decimal.Parse(i, NumberStyles.Currency, culture) > decimal.Zero), "Amount value must be greater than zero");
    }

    /// <summary>
    /// Returns an empty array when the text is valid; otherwise it returns each failure's message.
    /// </summary>
    private IEnumerable<string> ValidateValue(string arg)
    {
        var result = Validate(arg);
        if (result.IsValid)
        {
            return Array.Empty<string>();
        }
        return result.Errors.Select((ValidationFailure e) => e.ErrorMessage);
    }

    /// <summary>
    /// Exposes ValidateValue as a Func&lt;string, IEnumerable&lt;string&gt;&gt; delegate.
    /// </summary>
    public Func<string, IEnumerable<string>> Validation => ValidateValue;
}
