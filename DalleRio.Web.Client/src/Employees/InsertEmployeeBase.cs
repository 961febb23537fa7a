/*
 * Backs a dialog for creating a store employee. The form edits Employee directly, and the
 * multi-select setters fold the chosen licences and roles into flag values on it. On a valid
 * submit the employee is posted to the store API. If a login was requested, a user with the
 * combined roles is then upserted through the identity API. Prinora settings decide whether an
 * employee number blocks submission (Strict) or only shows a hint (Warn). The dialog closes with
 * Ok(true) after creation, or is cancelled once the user confirms a yes/no prompt.
 */
using System.Drawing;
using Color = System.Drawing.Color;
using DalleRio.Identity.Domain.Models.Users;
using DalleRio.Web.Domain;
using System.Linq.Expressions;
using DalleRio.Application.Authorization.Roles;
using DalleRio.Web.Domain.Enums.Prinora;
using DalleRio.Web.Domain.Settings.Prinora;
using MudBlazor;
using DalleRio.Application.Client.Components.Mud.Errors;
using DalleRio.Application.Client.Components.Modals;
using DalleRio.Web.Domain.Models.Resources;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.DependencyInjection;

namespace DalleRio.Web.Client.Pages.Employees;

public class InsertEmployeeBase : WebPageComponentBase
{
    [Inject]
    protected IL1ndaSettings PrinoraSettings { get; set; }

    [CascadingParameter]
    MudDialogInstance MudDialog { get; set; } = null!;

    [Parameter]
    public Guid OrderId { get; set; }

    [Parameter]
    public IErrorHandler ErrHandler { get; set; }


    protected MudDatePicker MudDatePicker;
    protected string EmployeeNumberHelperText { get; set; } = string.Empty;
    protected IEnumerable<Web.Domain.DriverLicenses> SelectedDriverLicenses
    {
        get => _selectedDriverLicenses;
        set
        {
            _selectedDriverLicenses = value;
            // The fold starts from the default (no flags), so an empty selection clears the
            // licences, while choosing B and C stores B | C.
            var driverLicense = SelectedDriverLicenses.Aggregate(default(Web.Domain.DriverLicenses), (x, y) => x | y);

            Employee.DriverLicense = driverLicense;
        }
    }
    protected IEnumerable<ApplicationRoleTypes> SelectedEmployeeTypes
    {
        get => _selectedEmployeeTypes;
        set
        {
            _selectedEmployeeTypes = value;
            // Aggregate without a seed throws on an empty sequence, hence the Any check. An empty
            // selection becomes null rather than a zero flag, which lets CreateLogin fall back to
            // the primary type alone.
            var applicationRoleTypes = SelectedEmployeeTypes.Any() ? (ApplicationRoleTypes?)SelectedEmployeeTypes.Aggregate((x, y) => x | y) : null;

            Employee.SecondaryEmployeeType = applicationRoleTypes;
        }
    }
    /// <summary>
    /// Random.Next excludes its upper bound, so the starting colour is between 100000 and 999999
    /// inclusive.
    /// </summary>
    public Domain.Models.Resources.Employee Employee { get; private set; } = new()
    {
        IsActive = true,
        BrutoHourlyWage = 0,
        DisplayColor = new Random().Next(100000, 1000000)
    };

    private IEnumerable<Web.Domain.DriverLicenses> _selectedDriverLicenses = new HashSet<Web.Domain.DriverLicenses>();
    public readonly List<Web.Domain.DriverLicenses> DriverLicenses =
    [
        Web.Domain.DriverLicenses.B,
        Web.Domain.DriverLicenses.BE,
        Web.Domain.DriverLicenses.C,
        Web.Domain.DriverLicenses.CE,
        Web.Domain.DriverLicenses.D
    ];

    private IEnumerable<ApplicationRoleTypes> _selectedEmployeeTypes = new HashSet<ApplicationRoleTypes>();
    public readonly List<ApplicationRoleTypes> EmployeeTypes =
    [
        ApplicationRoleTypes.Dealer,
        ApplicationRoleTypes.Cashier,
        ApplicationRoleTypes.SlotCashier,
        ApplicationRoleTypes.SalesAssociate,
        ApplicationRoleTypes.TableGameManager,
        ApplicationRoleTypes.SafeEmployee
    ];
    public readonly List<Web.Domain.Genders> Genders =
    [
        Web.Domain.Genders.Male,
        Web.Domain.Genders.Female,
        Web.Domain.Genders.Diverse
    ];

    /// <summary>
    /// Hex form of DisplayColor bound to the colour picker; HandleValidSubmit converts it back to
    /// an ARGB integer.
    /// </summary>
    public string _colorValue;

    private string _loginEmail = string.Empty;
    public string LoginEmail
    {
        get => _loginEmail;
        set
        {
            _loginEmail = value;
            // The login address only fills an empty employee email, so an email already typed is
            // never overwritten.
            if (Employee.Email.IsNullOrWhiteSpace())
                Employee.Email = _loginEmail;
        }
    }

    public bool NewLoginRequested, IsLogin;

    protected bool IsEmployeeNumberRequired { get; set; }

    protected override void OnInitialized()
    {
        _colorValue = ColorTranslator.ToHtml(Color.FromArgb(Employee.DisplayColor));

        // Without a Prinora connection the employee number is never required and no hint is shown.
        if (PrinoraSettings.IsConnected)
        {
            IsEmployeeNumberRequired = PrinoraSettings.EmployeeCreationType is EmployeeCreationTypes.Strict;

            // Warn only adds helper text; unlike Strict it does not feed EmployeeNumberHasError,
            // so submission still proceeds.
            if (PrinoraSettings.EmployeeCreationType == EmployeeCreationTypes.Warn)
                EmployeeNumberHelperText = L["DalleRio.Web.Client.Pages.Employees.Employee.EmployeeNumber.HelperText"];
        }
    }


    public async Task HandleValidSubmit()
    {
        // With a missing required number the submit does nothing, leaving the field's error to
        // tell the user.
        if (!EmployeeNumberHasError)
        {
            IsLoading = true;
            // Renders the loading state before the awaited API calls begin.
            await InvokeAsync(StateHasChanged);

            try
            {
                Employee.PrimairyRole = Employee.EmployeeType;
                Employee.DisplayColor = ColorTranslator.FromHtml(_colorValue).ToArgb();

                // create DalleRio employee
                var storeId = await CurrentStoreProvider.GetStoreIdAsync();

                #region Set Phone number format

                var country = await GetISOCountryFieldByCurrentStoreAsync();
                // The phone is reformatted for the current store's country before it is sent.
                Employee.Phone = Employee.Phone.FormatPhoneNumber(country);

                #endregion


                var apiResponse = await WebApiClient.Stores.StoreEmployees.CreateAsync(storeId.Value, Employee);
                if (apiResponse.Success)
                {
                    // Replacing Employee with the server's copy gives CreateLogin the server-side
                    // Id for the new user.
                    Employee = apiResponse.Content;

                    // The employee already exists at this point, so a failed login only raises a
                    // snackbar and the dialog still closes.
                    if (NewLoginRequested && !await CreateLogin())
                        Snackbar.Add(L["DalleRio.Web.Client.Pages.Employees.Employee.EmployeeLoginCreationFailed"], Severity.Error);

                    MudDialog.Close(DialogResult.Ok(true));
                }
                else
                {
                    // An unsuccessful response just clears loading and keeps the dialog open;
                    // nothing is reported here.
                    IsLoading = false;
                    await InvokeAsync(StateHasChanged);
                }
            }
            catch (Exception e)
            {
                ErrHandler.ProcessError(e);
                IsLoading = false;
                await InvokeAsync(StateHasChanged);
            }
        }
    }

    public async Task RequestNewLogin()
    {
        // Only when the login section is being opened, the login email is prefilled from the
        // employee's email. The write goes through LoginEmail's setter.
        if (!NewLoginRequested)
            LoginEmail = Employee.Email.IsNotNullOrWhiteSpace() ? Employee.Email : "";

        // Each call toggles the request, so a second click withdraws it without clearing
        // LoginEmail.
        NewLoginRequested = !NewLoginRequested;
        await InvokeAsync(StateHasChanged);
    }

    public async Task<bool> CreateLogin()
    {
        var storeId = await CurrentStoreProvider.GetStoreIdAsync();

        // The user gets the primary type plus any secondary flags, e.g. Dealer with Cashier
        // selected becomes Dealer | Cashier.
        var applicationRoleTypes = Employee.SecondaryEmployeeType is not null
            ? Employee.EmployeeType | Employee.SecondaryEmployeeType.Value
            : Employee.EmployeeType;

        var user = new User
        {
            Id = Employee.Id,
            Email = LoginEmail,
            StoreIds = new[] { storeId.Value },
            ApplicationRoleTypes = applicationRoleTypes,
            Name = Employee.FirstName + " " + Employee.Surname,
            OrganisationId = OrganisationId
        };

        var apiResponse = await IdentityApiClient.Users.UpsertAsync(user);

        if (apiResponse.Success)
        {
            IsLogin = true;
            return true;
        }

        return false;
    }

    protected async Task CloseAsync()
    {
        var dialog = await YesNoPromptBase.ShowDialogAsync(DialogService, L["DalleRio.Web.Client.Pages.Employees.InsertEmployee.AreYouSureCancelProcessConfirm"], L["DalleRio.Web.Client.Pages.Employees.InsertEmployee.AreYouSureCancelProcess"],
            new DialogOptions
            {
                MaxWidth = MaxWidth.Medium,
                NoHeader = false,
                FullWidth = false,
                CloseButton = false,
                CloseOnEscapeKey = false,
                DisableBackdropClick = true
            });

        var result = dialog;

        // Canceled is false when the user confirms, and only then is the insert dialog cancelled.
        if (!result.Canceled)
            MudDialog.Cancel();
    }

    protected bool EmployeeNumberHasError
        => PrinoraSettings.IsConnected && IsEmployeeNumberRequired && Employee.EmployeeNumber.IsNullOrWhiteSpace();
}
