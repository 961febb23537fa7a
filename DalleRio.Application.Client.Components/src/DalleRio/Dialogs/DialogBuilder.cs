/*
 * Collects dialog option values and component parameters through expression selectors, then opens
 * a MudBlazor dialog of type TComponent and awaits its result. Both With methods return the same
 * builder, so calls can be chained before ShowAsync.
 */
using System.Linq.Expressions;
using System.Reflection;
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace DalleRio;

/// <summary>
/// Gathers a dialog's options and its component's parameters, then shows it and waits for its
/// result.
/// </summary>
public class DialogBuilder<TComponent> where TComponent : IComponent
{
    private readonly IDialogService _dialogService;
    private readonly DialogBuilderOptions _options = new();
    private readonly DialogParameters _parameters = new();

    public DialogBuilder(IDialogService dialogService)
    {
        _dialogService = dialogService;
    }

    /// <summary>
    /// The selector must be a plain property access such as o =&gt; o.MaxWidth. A field, a method
    /// call or a conversion fails one of the casts with InvalidCastException.
    /// </summary>
    public DialogBuilder<TComponent> WithOption<T>(Expression<Func<DialogBuilderOptions, T>> option, T value)
    {
        ((PropertyInfo)((MemberExpression)option.Body).Member).SetValue(_options, value);
        return this;
    }

    /// <summary>
    /// The parameter is stored under the selected member's name, so that name must match a
    /// parameter property of TComponent.
    /// </summary>
    public DialogBuilder<TComponent> WithParameter<T>(Expression<Func<TComponent, T>> parameter, T value)
    {
        _parameters.Add(((MemberExpression)parameter.Body).Member.Name, value);
        return this;
    }

    public Task<DialogResult> ShowAsync() => ShowAsync(string.Empty);

    /// <summary>
    /// Overloads without explicit options pass the builder's own _options, which hold every
    /// WithOption value. Passing another DialogOptions ignores those values, but the parameters are
    /// still sent.
    /// </summary>
    public Task<DialogResult> ShowAsync(string title) => ShowAsync(title, _options);

    public Task<DialogResult> ShowAsync(DialogOptions options) => ShowAsync(string.Empty, options);

    public async Task<DialogResult> ShowAsync(string title, DialogOptions options)
    {
        // Both awaits are needed: the first yields the open dialog's reference, and the second
        // completes only when the dialog closes with its result.
        IDialogReference dialogReference = await _dialogService.ShowAsync<TComponent>(title, _parameters, options);
        return await dialogReference.Result;
    }
}

/// <summary>
/// The dialog options, with MudBlazor 6's DisableBackdropClick beside MudBlazor 7's BackdropClick.
/// </summary>
public class DialogBuilderOptions : DialogOptions
{
    /// <summary>
    /// Setting true stores BackdropClick as false. Reading returns true only when BackdropClick is
    /// exactly false, so an unset value reads as false.
    /// </summary>
    public bool DisableBackdropClick
    {
        get => BackdropClick == false;
        set => BackdropClick = !value;
    }
}
