/*
 * Holds the state behind the amount field: a decimal Value or NullableValue from the parent, and
 * the string shown in the text field. Typed text is normalised to the culture's decimal separator,
 * parsed, and reported through both change callbacks, and the shown string is rebuilt from the
 * stored number.
 */
using DalleRio.Application.Client.Components.Mud.Numpads;
using DalleRio.Application.Events;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using System.Globalization;

namespace DalleRio.Application.Client.Components.Mud.Inputs
{
    public class MudAmountInputBase : MudComponentBase
    {
        private string _valueString;
        private bool _initialized;

        /// <summary>
        /// The setter stores nothing itself. It starts InputValueHasChangedAsync, and the getter
        /// returns the formatted string that method writes.
        /// </summary>
        public string ValueString
        {
            get => _valueString;
            set => InputValueHasChangedAsync(value);
        }

        [Parameter]
        public decimal Value { get; set; }

        [Parameter]
        public EventCallback<decimal> ValueChanged { get; set; }

        [Parameter]
        public decimal? NullableValue { get; set; }

        [Parameter]
        public EventCallback<decimal?> NullableValueChanged { get; set; }

        [Parameter]
        public EventCallback<KeyboardEventArgs> OnKeyDown { get; set; }

        [Parameter]
        public bool Percentage { get; set; }

        [Parameter]
        public Margin Margin { get; set; } = Margin.Normal;

        [Parameter]
        public Variant Variant { get; set; } = Variant.Outlined;

        [Parameter]
        public string? Label { get; set; }

        [Parameter]
        public string? Class { get; set; }

        [Parameter]
        public bool Disabled { get; set; }

        [Parameter]
        public bool AutoFocus { get; set; }

        [Parameter]
        public bool FullWidth { get; set; }

        [Parameter]
        public Color AdornmentColor { get; set; }

        [Parameter]
        public string? AdornmentText { get; set; } = string.Empty;

        [Parameter]
        public CultureInfo Culture { get; set; } = CultureInfo.CurrentCulture;

        [Parameter]
        public bool Validate { get; set; } = true;

        protected NumpadValidator Validator { get; set; }

        public MudTextField<string> Input { get; set; }

        protected override void OnInitialized()
        {
            _initialized = true;
            // NullableValue takes precedence over Value when it is set, so one component serves
            // both nullable and non-nullable bindings.
            _valueString = (NullableValue ?? Value).CurrencyWithoutSymbol(Culture);
            Validator = new NumpadValidator(Culture);
        }

        public async Task InputValueHasChangedAsync(string input)
        {
            // Changes that arrive before OnInitialized has run are ignored.
            if (!_initialized) return;

            // Empty or whitespace text clears the field and is treated as 0.
            if (input.IsNullOrWhiteSpace() || input.IsNullOrEmpty())
            {
                Input.Reset();
                input = "0";
            }

            // Both "." and "," become the culture's currency decimal separator. For example, with
            // "," as the separator, "12.5" becomes "12,5" and parses to 12.5.
            var replace = input?.Replace(".", Culture.NumberFormat.CurrencyDecimalSeparator)?.Replace(",", Culture.NumberFormat.CurrencyDecimalSeparator);

            // Text ending in the separator, such as "12,", is not parsed, and neither is
            // unparseable text. In both cases the values keep their last numbers.
            if (!replace.EndsWith(Culture.NumberFormat.CurrencyDecimalSeparator) && decimal.TryParse(replace, NumberStyles.Currency, Culture, out var value))
            {
                NullableValue = Value = value;
            }

            _valueString = (NullableValue ?? Value).CurrencyWithoutSymbol(Culture);
            // Both callbacks fire after every change, whichever one the parent bound.
            await ValueChanged.InvokeAsync(Value);
            await NullableValueChanged.InvokeAsync(NullableValue);
            await StateHasChangedAsync();
        }
    }
}
