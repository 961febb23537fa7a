/*
 * Hosts several forms for a list of TItem items, with one FluentValidation validator resolved for
 * TItem and the same per-property validation wrapper as the single-item form. Every MudForm
 * assigned through the MudForm property is appended to MudForms. ValidateAllForms validates each
 * one and sums the results up in IsValidForms and IsTouchedForms.
 */
using FluentValidation;
using FluentValidation.Internal;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using MudBlazor;
using System;
using System.Threading.Tasks;

namespace DalleRio.Application.Client.Components.Mud.Form
{
    public class ApplicationMultipleMudFormBase<TItem> : MudComponentBase
    {
        [Inject]
        private IServiceProvider ServiceProvider { get; set; } = null!;

        [Parameter]
        public int MudItemMdSize { get; set; } = 12;

        [Parameter]
        public int MudItemSmSize { get; set; } = 12;

        [Parameter]
        public List<TItem>? Items { get; set; } = default!;

        [Parameter]
        public RenderFragment<TItem>? ChildContent { get; set; }

        [Parameter]
        public string? MudGridClass { get; set; } = null!;

        [Parameter]
        public string? MudStyleClass { get; set; } = null!;

        [Parameter]
        public Justify Justify { get; set; }

        [Parameter]
        public int Spacing { get; set; }

        public List<MudForm> MudForms { get; set; } = new();

        public bool IsValidForms { get; set; }

        public bool IsTouchedForms { get; set; }

        /// <summary>
        /// Write-only: each assignment appends instead of replacing, so a form reference bound here
        /// inside a repeated template collects every form it renders.
        /// </summary>
        public MudForm MudForm { set => MudForms.Add(value); }

        public IValidator Validator => (ServiceProvider.GetService(typeof(IValidator<>).MakeGenericType(typeof(TItem))) as IValidator<TItem>)
            ?? throw new InvalidOperationException($"FluentValidation.IValidator<{typeof(TItem).FullName}> {L["FluentExceptionMessage"]}");

        public Func<object, string, Task<IEnumerable<string>>> ValidateValue => async (model, propertyName) =>
        {
            var propertyValidationContext = ValidationContext<TItem>.CreateWithOptions((TItem)model, options => options.IncludeProperties(propertyName));
            var validationResult = await Validator.ValidateAsync(propertyValidationContext, CancellationToken.None);
            return validationResult.IsValid ? Array.Empty<string>() : validationResult.Errors.Select(e => e.ErrorMessage);
        };

        public async Task ValidateAllForms()
        {
            // Forms are validated one after another, so the flags below are set only after all of
            // them have finished.
            foreach (var form in MudForms)
            {
                await form.Validate();
            }

            // With no forms collected, All gives true and Any gives false, so an empty list counts
            // as valid and untouched.
            IsValidForms = MudForms.All(x => x.IsValid);
            IsTouchedForms = MudForms.Any(x => x.IsTouched);

            // Re-renders so that markup reading the two flags shows the new results.
            await StateHasChangedAsync();
        }
    }
}
