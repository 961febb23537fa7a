/*
 * Registers each page with the cascaded wizard on initialization, so page order is initialization
 * order. It gives the page an EditContext whose model is the page itself. Item is validated
 * through a wrapper that resolves IValidator<TItem> from the service provider and applies it to
 * the Item property. Entries in _additionalMessages are added whenever validation is requested.
 */
using FluentValidation;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;

namespace DalleRio.Application.Client.Components.Wizard;

public class WizardPageBase<TItem> : ComponentBase
{
    protected EditContext editContext;
    
    [Inject]
    private IServiceProvider ServiceProvider { get; set; }
    
    [CascadingParameter]
    protected internal WizardBase Parent { get; set; }
    
    [Parameter]
    public RenderFragment<TItem> ChildContent { get; set; }
    
    [Parameter]
    public TItem Item { get; set; }
    
    [Parameter]
    public string Name { get; set; }

    [Parameter]
    public string Title { get; set; }
    
    /// <summary>
    /// Builds a new wrapper, and resolves the validator again, on every read.
    /// </summary>
    public IValidator Validator => new ValidatorWrapper(ServiceProvider);

    class ValidatorWrapper : AbstractValidator<WizardPageBase<TItem>>
    {
        public ValidatorWrapper(IServiceProvider serviceProvider)
        {
            var validator = serviceProvider.GetService(typeof(IValidator<>).MakeGenericType(typeof(TItem))) as IValidator<TItem>;
            RuleFor(i => i.Item).SetValidator(validator);
        }
    }
    
    protected override void OnInitialized()
    {
        Parent.Pages.Add(this);
        editContext = new EditContext(this);
        
        // Re-renders the page after any field edit so content that depends on the values stays
        // current.
        editContext.OnFieldChanged += (_, _) =>
        {
            StateHasChanged();
        };

        editContext.OnValidationRequested += (sender, eventArgs) =>
        {
            AddAdditionalValidationMessage((EditContext)sender);
        };
    }

    private readonly IDictionary<string, string[]> _additionalMessages = new Dictionary<string, string[]>();
    
    private void AddAdditionalValidationMessage(EditContext sender)
    {
        if (_additionalMessages.IsEmpty())
        {
            return;
        }

        // Each error becomes a message on Item's field named by the key; for example, key "Name"
        // with two errors adds two messages to that field.
        var messageStore = new ValidationMessageStore(sender);
        
        foreach (var message in _additionalMessages)
        {
            foreach (var error in message.Value)
            {
                var messageField = new FieldIdentifier(Item, message.Key);
                messageStore.Add(messageField, error);
            }
        }

        editContext.NotifyValidationStateChanged();
    }

    /// <summary>
    /// Each read runs validation again, including the extra messages, and returns true only when
    /// the context holds no messages.
    /// </summary>
    public bool IsValid => editContext.Validate();
}
