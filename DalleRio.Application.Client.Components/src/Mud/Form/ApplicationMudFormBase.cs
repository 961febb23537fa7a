/*
 * Hosts a single-item form. It looks up the FluentValidation validator registered for TItem, hands
 * it to MudBlazor fields one property at a time, and drives the submit, back and delete buttons.
 * MudForm must be bound to the rendered form before any handler runs, because submit and back read
 * its IsTouched and IsValid state. Submit and back leave the form the same way: they call OnBack
 * if a handler is set, and otherwise navigate to ReturnLocation when it is not blank. Back and
 * delete ask for confirmation in a YesNoPrompt dialog, and delete can use the PIN check instead.
 */
using DalleRio.Application.Client.Components.Modals;
using DalleRio.Application.Client.Services;
using FluentValidation;
using FluentValidation.Internal;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using MudBlazor;
using System;
using System.Threading.Tasks;

namespace DalleRio.Application.Client.Components.Mud.Form
{
    public class ApplicationMudFormBase<TItem> : MudComponentBase
    {
        [Inject]
        private IServiceProvider ServiceProvider { get; set; } = null!;

        [Inject]
        private IVerifyWithPinService VerifyWithPinService { get; set; } = null!;

        [Parameter]
        public TItem Item { get; set; } = default!;

        [Parameter]
        public RenderFragment<TItem>? ChildContent { get; set; }

        [Parameter]
        public bool CanClickSubmitButton { get; set; } = true;

        [Parameter]
        public string ButtonText { get; set; } = "Submit";

        [Parameter]
        public bool CanClickDeleteButton { get; set; } = true;

        [Parameter]
        public bool CanClickBackButton { get; set; } = true;

        [Parameter]
        public EventCallback OnValidSubmit { get; set; }

        [Parameter]
        public EventCallback OnBack { get; set; }

        [Parameter]
        public Func<string> AddedConfirmMessage { get; set; } = () => string.Empty;

        [Parameter]
        public bool AddedConfirm { get; set; } = false;

        [Parameter]
        public bool VerifyBeforeDelete { get; set; } = false;

        [Parameter]
        public EventCallback HandleDelete { get; set; }

        [Parameter]
        public string ReturnLocation { get; set; } = null!;

        /// <summary>
        /// Resolved from the service provider on every read. If no IValidator&lt;TItem&gt; is
        /// registered the getter throws, so a form for a type without a validator fails at its
        /// first validation.
        /// </summary>
        public IValidator Validator => (ServiceProvider.GetService(typeof(IValidator<>).MakeGenericType(typeof(TItem))) as IValidator<TItem>)
            ?? throw new InvalidOperationException($"FluentValidation.IValidator<{typeof(TItem).FullName}> {L["FluentExceptionMessage"]}");


        // wraps fluent validation to use for Validation attribute
        public Func<object, string, Task<IEnumerable<string>>> ValidateValue => async (model, propertyName) =>
        {
            // Limits the run to the one named property, so a field shows only its own errors. The
            // model must be a TItem, or the cast throws.
            var propertyValidationContext = ValidationContext<TItem>.CreateWithOptions((TItem)model, options => options.IncludeProperties(propertyName));
            var validationResult = await Validator.ValidateAsync(propertyValidationContext, CancellationToken.None);
            // An empty array marks the field valid; otherwise every error message for that
            // property is returned.
            return validationResult.IsValid ? Array.Empty<string>() : validationResult.Errors.Select(e => e.ErrorMessage);
        };

        public MudForm MudForm { get; set; } = null!;

        public async Task HandleValidSubmit()
        {
            // Runs when submitting is allowed, and also whenever an OnValidSubmit handler is set,
            // even if CanClickSubmitButton is false.
            if (CanClickSubmitButton || OnValidSubmit.HasDelegate)
            {
                // Validate runs first so that IsValid reflects the current values before a branch
                // is chosen.
                await MudForm.Validate();

                // A valid form the user never touched has nothing to save, so it leaves the page
                // the way the back button does instead of raising OnValidSubmit.
                if (!MudForm.IsTouched && MudForm.IsValid)
                {
                    if (OnBack.HasDelegate)
                    {
                        await OnBack.InvokeAsync();
                    }
                    else if (!string.IsNullOrWhiteSpace(ReturnLocation))
                    {
                        NavigationManager!.NavigateTo(ReturnLocation, false, false);
                    }
                }
                else if (MudForm.IsValid)
                {
                    await OnValidSubmit.InvokeAsync(Item);
                }
            }
        }

        public async Task HandleBackAsync()
        {
            if (CanClickBackButton)
            {
                // Only an edited form asks before leaving. Cancelling the dialog keeps the user on
                // the form and skips both OnBack and navigation.
                if (MudForm.IsTouched)
                {
                    var dialogOptions = new DialogOptions
                    {
                        CloseButton = false,
                        DisableBackdropClick = true,
                    };

                    var dialogParameters = new DialogParameters
                    {
                        { "Message", L["DiscardChangesQuestion"] },
                    };

                    var dialogReference = await DialogService.Show<YesNoPrompt>($"{L["Back"]}", dialogParameters, dialogOptions).Result;

                    if (dialogReference.Canceled)
                    {
                        return;
                    }
                }

                if (OnBack.HasDelegate)
                {
                    await OnBack.InvokeAsync();
                }
                else if (!string.IsNullOrWhiteSpace(ReturnLocation))
                {
                    NavigationManager!.NavigateTo(ReturnLocation, false, false);
                }
            }
        }

        public async Task HandleDeleteDialog()
        {
            if (CanClickDeleteButton)
            {
                // When VerifyBeforeDelete is set, the PIN check replaces the yes/no dialog, and a
                // check that does not pass stops the delete.
                if (VerifyBeforeDelete)
                {
                    if (!await VerifyWithPinService.VerifyAsync()) return;
                }
                else
                {
                    var dialogOptions = new DialogOptions
                    {
                        CloseButton = false,
                        DisableBackdropClick = true,
                    };

                    var dialogParameters = new DialogParameters
                    {
                        { "Message", $"{L["AreYouSureDeleteResource"]}" },
                    };

                    var dialogReference = await DialogService.Show<YesNoPrompt>($"{L["DeleteResourceProgressMessage"]}...", dialogParameters, dialogOptions).Result;

                    if (dialogReference.Canceled)
                    {
                        return;
                    }
                }

                // Reached only after a passed PIN check or a confirmed dialog.
                await HandleDelete.InvokeAsync();
            }
        }
    }
}
