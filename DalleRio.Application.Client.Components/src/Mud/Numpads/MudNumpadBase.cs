/*
 * Runs a numeric keypad that edits an amount as text in ValueString and keeps a decimal Value
 * beside it. OnInitializedAsync must run first: it builds ValueString from Value in the chosen
 * Culture, sends it to the amount input, and creates the validator. Each key handler changes
 * ValueString, sends the new text to MudAmountInputRef, then refocuses and revalidates that input.
 * AmountValueChanged goes the other way: it takes a parsed decimal, stores it and raises
 * ValueChanged. Enter and Escape raise OnOk and OnCancel.
 */
using System.Globalization;
using System.Threading.Tasks;
using DalleRio.Application.Client.Components.Mud.Inputs;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;

namespace DalleRio.Application.Client.Components.Mud.Numpads;

public class MudNumpadBase : MudComponentBase
{
    [Parameter]
    public decimal Value { get; set; }

    [Parameter]
    public EventCallback<decimal> ValueChanged { get; set; }

    [Parameter]
    public bool Percentage { get; set; }

    [Parameter]
    public EventCallback<bool> PercentageChanged { get; set; }

    [Parameter]
    public bool CanUsePercentage { get; set; }


    [Parameter]
    public CultureInfo Culture { get; set; } = CultureInfo.CurrentCulture;


    [Parameter]
    public string Label { get; set; }


    [Parameter]
    public string SubTitle { get; set; }


    [Parameter]
    public EventCallback OnOk { get; set; }

    [Parameter]
    public EventCallback OnCancel { get; set; }

    /// <summary>
    /// Starts as a new instance, not null, so the call in OnInitializedAsync has an object to act
    /// on.
    /// </summary>
    protected MudAmountInput MudAmountInputRef { get; set; } = new MudAmountInput();


    /// <summary>
    /// Null until OnInitializedAsync runs, because it needs the Culture parameter.
    /// </summary>
    protected NumpadValidator Validator { get; set; } = null;


    public string ValueString { get; set; }

    /// <summary>
    /// Rewrites ValueString only when it fails to parse or parses to a different amount. This keeps
    /// the text as typed. For example, in a culture using a comma, "1,50" parses to 1.5, which
    /// equals the value 1.5, so the trailing zero stays.
    /// </summary>
    public async void AmountValueChanged(decimal value)
    {
        Value = value;
        if (!decimal.TryParse(ValueString, NumberStyles.Number, Culture, out decimal current) || current != value)
        {
            ValueString = value.ToString(Culture);
        }
        await ValueChanged.InvokeAsync(Value);
        await StateHasChangedAsync();
    }

    protected override async Task OnInitializedAsync()
    {
        ValueString = Value.ToString(Culture);
        await MudAmountInputRef.InputValueHasChangedAsync(ValueString);
        Validator = new NumpadValidator(Culture);
    }

    protected async Task OnTogglePercentageAsync()
    {
        // When CanUsePercentage is false, the toggle does nothing and raises no event.
        if (CanUsePercentage)
        {
            Percentage = !Percentage;
            await PercentageChanged.InvokeAsync(Percentage);
            await MudAmountInputRef.Input.FocusAsync();
            await MudAmountInputRef.Input.Validate();
        }
    }

    public async Task OnClearAsync()
    {
        ValueString = "0";
        await MudAmountInputRef.InputValueHasChangedAsync(ValueString);
        await StateHasChangedAsync();
        await MudAmountInputRef.Input.FocusAsync();
        await MudAmountInputRef.Input.Validate();
    }

    protected async Task OnBackspaceAsync()
    {
        // Drops the last character. Text of one character or less becomes "0": "12" becomes "1",
        // and "7" becomes "0".
        ValueString = ((ValueString.Length > 1) ? ValueString.Substring(0, ValueString.Length - 1) : "0") ;
        await StateHasChangedAsync();
        await MudAmountInputRef.InputValueHasChangedAsync(ValueString);
        await MudAmountInputRef.Input.FocusAsync();
        await MudAmountInputRef.Input.Validate();
    }

    protected async Task OnButtonInputAsync(string input)
    {
        decimal result;
        bool valid = decimal.TryParse(input, out result);
        // When Value is zero, a digit replaces the text instead of being added. The exception is
        // text containing the decimal separator, such as "0," or "0,0", so "0," plus 5 becomes "0,5". A
        // separator key does not parse, so it is always appended.
        ValueString = ((Value == decimal.Zero && valid && !ValueString.Contains(Culture.NumberFormat.CurrencyDecimalSeparator)) ? input : (ValueString + input)) ;
        await MudAmountInputRef.InputValueHasChangedAsync(ValueString);
        await MudAmountInputRef.Input.FocusAsync();
        await MudAmountInputRef.Input.Validate();
    }

    protected async Task HandleKeyDown(KeyboardEventArgs keyboardEventArgs)
    {
        // Keys other than Enter and Escape are ignored.
        if (keyboardEventArgs.Key == "Enter")
        {
            await OnOk.InvokeAsync();
        }
        else if (keyboardEventArgs.Key == "Escape")
        {
            await OnCancel.InvokeAsync();
        }
    }
}
