/*
 * Drives a dialog for viewing and editing one employee, along with that employee's login account.
 * GetEmployee loads the record from the web API and turns its flag-enum fields into the
 * multi-select sets. It also asks the identity API whether a login exists for the employee's id.
 * On submit, HandleValidSubmit creates, updates or removes the login first, then saves the
 * employee and reloads it through OnCancelEdit. Employee, HasLogin and the two login-request flags
 * are shared by these steps, and Employee must be loaded before any selection setter or submit
 * runs.
 */
using DalleRio.Application.Authorization.Claims;
using DalleRio.Application.Authorization.Roles;
using DalleRio.Application.Client.Components.Breadcrumb;
using BreadcrumbLink = DalleRio.Application.Client.Components.Breadcrumb.BreadcrumbLink;
using DalleRio.Application.Client.Components.Modals;
using DalleRio.Application.Client.Components.Mud.Errors;
using DalleRio.Application.Clients;
using DalleRio.Application.Localization;
using DalleRio.Identity.Domain.Models.Users;
using DalleRio.Web.Domain;
using DalleRio.Web.Domain.Enums.Prinora;
using DalleRio.Web.Domain.Models.Resources;
using DalleRio.Web.Domain.Models.Views;
using DalleRio.Web.Domain.Settings.Prinora;
using EnumsNET;
using Microsoft.AspNetCore.Components;
using MudBlazor;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;

namespace DalleRio.Web.Client.Pages.Employees;

public class EmployeeBase : WebPageComponentBase
{
    [Inject]
    private IBreadcrumbService BreadcrumbService { get; set; } = null!;

    [Inject]
    protected IL1ndaSettings PrinoraSettings { get; set; } = null!;

    [CascadingParameter]
    private MudDialogInstance MudDialog { get; set; } = null!;

    [Parameter]
    public Guid EmployeeId { get; set; }
    [Parameter]
    public List<StoreEmployeeListViewModel>? Employees { get; set; }

    [Parameter]
    public IErrorHandler ErrHandler { get; set; } = null!;

    public Domain.Models.Resources.Employee Employee { get; private set; } = null!;

    /// <summary>
    /// The setter ORs every selected licence into Employee.DriverLicense, so {B, C} stores B|C. An
    /// empty selection gives the enum's default value, because DefaultIfEmpty supplies a single
    /// default element. Employee must already be assigned when this runs.
    /// </summary>
    protected IEnumerable<DriverLicenses> SelectedDriverLicenses { get => _selectedDriverLicenses; set
        {
            _selectedDriverLicenses = value;
            var combinedLicenses = SelectedDriverLicenses.DefaultIfEmpty().Aggregate((x, y) => x |= y);
            Employee.DriverLicense = combinedLicenses;
        }
    }

    /// <summary>
    /// Unlike the licences, an empty selection stores null rather than a zero value, which clears
    /// the secondary type. A non-empty selection such as {Waiter, Chef} stores Waiter|Chef.
    /// </summary>
    protected IEnumerable<ApplicationRoleTypes> SelectedEmployeeTypes { get => _selectedEmployeeTypes; set
        {
            _selectedEmployeeTypes = value;
            var combinedType = !SelectedEmployeeTypes.IsEmpty() ? SelectedEmployeeTypes.Aggregate((x, y) => x |= y) : (ApplicationRoleTypes?)null;
            Employee.SecondaryEmployeeType = combinedType;
        }
    }

    protected MudDatePicker? MudDatePicker;

    /// <summary>
    /// The setter starts ChangeEmployee on the thread pool and returns before the reload finishes.
    /// ChangeEmployee re-renders through InvokeAsync once the new data has arrived.
    /// </summary>
    public Guid SelectedEmployeeId
    {
        get { return EmployeeId; }
        set
        {
            EmployeeId = value;
            _ = Task.Run(async () => await ChangeEmployee());
        }
    }

    /// <summary>
    /// The login address is copied into Employee.Email only when that field is blank, so an
    /// existing contact email is never overwritten.
    /// </summary>
    public string LoginEmail
    {
        get { return _loginEmail; }
        set
        {
            _loginEmail = value;
            if (Employee.Email.IsNullOrWhiteSpace())
            {
                Employee.Email = _loginEmail;
            }
        }
    }

    public bool EditMode = false;
    public bool IsSaveProcess = false;
    public bool IsButtonProcess = false;

    /// <summary>
    /// Holds the HTML colour string that is bound in the UI. ColorValueToInt writes it back into
    /// Employee.DisplayColor on submit.
    /// </summary>
    public string _colorValue = string.Empty;

    public readonly List<DriverLicenses> DriverLicenses = new()
    {
        Domain.DriverLicenses.B,
        Domain.DriverLicenses.A,
        Domain.DriverLicenses.BE,
        Domain.DriverLicenses.C,
        Domain.DriverLicenses.CE
    };

    private IEnumerable<DriverLicenses> _selectedDriverLicenses = new HashSet<DriverLicenses>();

    private IEnumerable<ApplicationRoleTypes> _selectedEmployeeTypes = new HashSet<ApplicationRoleTypes>();

    public readonly List<ApplicationRoleTypes> EmployeeTypes = new()
    {
        ApplicationRoleTypes.BarTender,
        ApplicationRoleTypes.Waiter,
        ApplicationRoleTypes.HostPromoter,
        ApplicationRoleTypes.Chef,
        ApplicationRoleTypes.MenagerBackOffice,
        ApplicationRoleTypes.AccountingTreasury
    };

    public readonly List<Genders> Genders = new()
    {
        Domain.Genders.Male,
        Domain.Genders.Female,
        Domain.Genders.Other
    };

    public bool NewLoginRequested = false;

    public bool RemoveLoginRequested = false;

    public bool HasLogin = false;

    private string _loginEmail = string.Empty;

    protected string EmployeeNumberHelperText { get; set; } = string.Empty;

    protected bool IsEmployeeNumberRequired { get; set; }

    public ButtonProcessType ProcessType = ButtonProcessType.NotProcess;

    /// <summary>
    /// Employee stays null if the first load failed, and in that case breadcrumbs and settings are
    /// skipped. The employee number becomes mandatory only under the Strict creation type, while
    /// Warn just shows helper text.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        await GetEmployee();
        await StateHasChangedAsync();
        if (Employee is null)
        {
            return;
        }
        _colorValue = GetColor(Employee.DisplayColor);
        SetBreadcrumbs();
        if (PrinoraSettings.IsConnected)
        {
            IsEmployeeNumberRequired = PrinoraSettings.EmployeeCreationType == EmployeeCreationTypes.Strict;
            if (PrinoraSettings.EmployeeCreationType == EmployeeCreationTypes.Warn)
            {
                EmployeeNumberHelperText = L["DalleRio.Web.Client.Pages.Employees.Employee.EmployeeNumber.HelperText"];
            }
        }
    }

    private async Task GetEmployee()
    {
        // IsLoading is false while the requests run and is set true at the end, whether or not
        // they succeeded.
        IsLoading = false;
        var response = await WebApiClient.Employees.GetAsync(EmployeeId);
        if (response.Success)
        {
            Employee = response.Content!;

            // A flags value formats as comma-separated names, for example "B, C". That splits into
            // "B" and " C", and Enum.Parse accepts both because it trims whitespace. The setter
            // then ORs them back into the same value.
            SelectedDriverLicenses = $"{Employee.DriverLicense}".Split(',').Select(x => Enum.Parse<DriverLicenses>(x)).ToList();
            if (Employee.SecondaryEmployeeType.HasValue)
            {
                SelectedEmployeeTypes = $"{Employee.SecondaryEmployeeType}".Split(',').Select(x => Enum.Parse<ApplicationRoleTypes>(x)).ToList();
            }
            // The identity lookup runs only until a login has been found once; after that HasLogin
            // stays true until RemoveLogin clears it or another employee is selected.
            if (HasLogin == false)
            {
                var loginResponse = await IdentityApiClient.Users.GetAsync(Employee.Id);
                if (loginResponse.Success)
                {
                    LoginEmail = loginResponse.Content!.Email;
                    HasLogin = true;
                }
            }
        }
        IsLoading = true;
        await StateHasChangedAsync();
    }

    /// <summary>
    /// Submission is blocked while a required employee number is blank. Login changes are sent
    /// before the employee update, and a failure in either step falls into the catch block.
    /// </summary>
    public async Task HandleValidSubmit()
    {
        if (EmployeeNumberHasError)
        {
            return;
        }
        IsButtonProcess = true;
        await InvokeAsync(StateHasChanged);

        try
        {
            ColorValueToInt();

            Employee.PrimairyRole = Employee.EmployeeType;
            var creationSuccess = false;
            // This condition amounts to HasLogin || NewLoginRequested. An existing login is
            // upserted on every save, so its email, name and roles follow the employee record.
            if ((!HasLogin && NewLoginRequested) || HasLogin)
            {
                creationSuccess = await CreateOrUpdateLogin();
            }
            var removingSuccess = false;
            if (HasLogin && RemoveLoginRequested)
            {
                removingSuccess = await RemoveLogin();
            }
            // employee and this.Employee are the same object, so the formatted phone number is
            // what UpdateAsync sends.
            var employee = this.Employee;
            var phone = this.Employee.Phone;
            var countryIso = await GetISOCountryFieldByCurrentStoreAsync();
            employee.Phone = phone.FormatPhoneNumber(countryIso);
            var response = await WebApiClient.Employees.UpdateAsync(this.Employee);

            // Login outcome messages appear only when the employee update succeeded. On failure
            // the request flags stay set.
            if (response.Success)
            {
                if (NewLoginRequested)
                {
                    if (creationSuccess)
                    {
                        Snackbar.Add(L["DalleRio.Web.Client.Pages.Employees.Employee.EmployeeLoginCreatedSuccessfuly"], Severity.Success);
                    }
                    else
                    {
                        Snackbar.Add(L["DalleRio.Web.Client.Pages.Employees.Employee.EmployeeLoginCreationFailed"], Severity.Error);
                    }
                    NewLoginRequested = false;
                }
                if (RemoveLoginRequested)
                {
                    if (removingSuccess)
                    {
                        Snackbar.Add(L["DalleRio.Web.Client.Pages.Employees.Employee.EmployeeLoginRemovedSuccessfuly"], Severity.Success);
                    }
                    else
                    {
                        Snackbar.Add(L["DalleRio.Web.Client.Pages.Employees.Employee.EmployeeLoginRemovalFailed"], Severity.Error);
                    }
                    RemoveLoginRequested = false;
                }
                IsButtonProcess = false;
                IsSaveProcess = true;
                // OnCancelEdit leaves edit mode and reloads from the server. Because IsSaveProcess
                // is set, OnClose will report Ok(true).
                await OnCancelEdit();
            }
            else
            {
                ErrHandler.Error(L["DalleRio.Web.Client.Pages.Employees.Employee.UpdateEmployeeFailed"]);
            }
        }
        catch (Exception ex)
        {
            ErrHandler.ProcessError(ex);
        }
    }

    public async Task OnEdit()
    {
        EditMode = true;
        await InvokeAsync(StateHasChanged);
    }

    public async Task OnCancelEdit()
    {
        NewLoginRequested = false;
        RemoveLoginRequested = false;
        EditMode = false;
        await GetEmployee();
        await InvokeAsync(StateHasChanged);
    }

    /// <summary>
    /// Clearing HasLogin forces GetEmployee to query the identity API again for the newly selected
    /// employee.
    /// </summary>
    public async Task ChangeEmployee()
    {
        HasLogin = false;
        _loginEmail = string.Empty;
        await GetEmployee();
        await InvokeAsync(StateHasChanged);
        // The colour is refreshed here as well, because GetEmployee does not update _colorValue.
        _colorValue = GetColor(Employee.DisplayColor);
    }

    private void SetBreadcrumbs()
    {
        // The trail is an inactive link to the employee list, followed by the active employee's
        // full name.
        BreadcrumbService.SetBreadcrumbs(new List<BreadcrumbLink>
        {
            new()
            {
                OrderIndex = 1,
                Address = $"/employees",
                Title = L["DalleRio.Web.Client.Pages.Employees.Employee.BreadCrumb"],
                IsActive = false
            },
            new()
            {
                OrderIndex = 2,
                Address = string.Empty,
                Title = $"{Employee.FirstName} {Employee.Surname}",
                IsActive = true
            }
        });
    }

    /// <summary>
    /// This toggles the request. Turning it on prefills LoginEmail from the employee's email, or
    /// with an empty string. Turning it off leaves LoginEmail as it is.
    /// </summary>
    public async Task RequestNewLogin()
    {
        if (!NewLoginRequested)
        {
            LoginEmail = Employee.Email.IsNotNullOrWhiteSpace() ? Employee.Email! : string.Empty;
        }
        NewLoginRequested = !NewLoginRequested;
        await InvokeAsync(StateHasChanged);
    }

    public async Task<bool> CreateOrUpdateLogin()
    {
        var storeId = await CurrentStoreProvider.GetStoreIdAsync();
        // The login's roles are the primary type ORed with any secondary type. For example, Waiter
        // with secondary BarTender gives Waiter|BarTender.
        var combinedRoles = this.Employee.SecondaryEmployeeType is null ? this.Employee.EmployeeType : this.Employee.EmployeeType.CombineFlags((ApplicationRoleTypes)this.Employee.SecondaryEmployeeType);
        // storeId!.Value throws InvalidOperationException when no current store id is available.
        var user = new User
        {
            Id = this.Employee.Id,
            Email = this.LoginEmail,
            StoreIds = new[] { storeId!.Value },
            ApplicationRoleTypes = combinedRoles,
            Name = $"{this.Employee.FirstName} {this.Employee.Surname}",
            OrganisationId = OrganisationId
        };

        var response = await IdentityApiClient.Users.UpsertAsync(user);
        if (response.Success)
        {
            HasLogin = true;
            return true;
        }
        return false;
    }

    /// <summary>
    /// Confirming only sets RemoveLoginRequested, and the deletion itself happens on the next valid
    /// submit. The dialog options stop it from being dismissed by Escape or a backdrop click.
    /// </summary>
    public async Task RequestRemoveLogin()
    {
        if (HasLogin)
        {
            var options = new DialogOptions
            {
                MaxWidth = MaxWidth.ExtraLarge,
                NoHeader = false,
                FullWidth = false,
                CloseButton = false,
                CloseOnEscapeKey = false,
                DisableBackdropClick = true
            };
            var parameters = new DialogParameters
            {
                {"Message", L["DalleRio.Web.Client.Pages.Employees.Employee.AreYouSureRemoveLogin"].Value}
            };
            var dlg = await DialogService.Show<YesNoPrompt>(
                L["DalleRio.Web.Client.Pages.Employees.Employee.ConfirmDialog"].Value, parameters, options).Result;
            if (!dlg.Canceled)
                RemoveLoginRequested = true;
        }
    }

    /// <summary>
    /// A successful delete clears HasLogin, so a later save in the same session does not upsert the
    /// removed login.
    /// </summary>
    public async Task<bool> RemoveLogin()
    {
        var response = await IdentityApiClient.Users.DeleteAsync(Employee.Id);
        if (response.Success)
        {
            HasLogin = false;
            return true;
        }
        return false;
    }

    /// <summary>
    /// The int is read as ARGB and converted to an HTML colour, which drops alpha. For example,
    /// 16711680 gives "#FF0000". Converting back through FromHtml makes alpha 255, so ToArgb then
    /// yields -65536.
    /// </summary>
    public static string GetColor(int employeeColor)
    {
        var color = System.Drawing.Color.FromArgb(employeeColor);
        return ColorTranslator.ToHtml(color);
    }

    public enum ButtonProcessType
    {
        ResetPin,
        NotProcess
    }

    /// <summary>
    /// ProcessType is ResetPin for the duration of the call so the UI can show the button as busy.
    /// It returns to NotProcess afterwards whatever the response. The pin reset request is always
    /// sent with English as the language.
    /// </summary>
    public async Task ResetPin()
    {
        await SetButtonProcessType(ButtonProcessType.ResetPin);
        var response = await IdentityApiClient.Users.UserActionApiClient.ForgotPin(Employee.Id, SupportedLanguages.English);
        if (response.Success)
        {
            Snackbar.Add(L["DalleRio.Web.Client.Pages.Employees.Employee.PinResetSuccessfully"], Severity.Success);
        }
        else
        {
            Snackbar.Add(L["DalleRio.Web.Client.Pages.Employees.Employee.PinResetFailed"], Severity.Error);
        }
        await SetButtonProcessType(ButtonProcessType.NotProcess);
    }

    /// <summary>
    /// The dialog closes with Ok(true) only after a save succeeded in this session, and is
    /// otherwise cancelled.
    /// </summary>
    public void OnClose()
    {
        if(IsSaveProcess)
            MudDialog.Close(DialogResult.Ok(true));
        else
            MudDialog.Cancel();
    }

    private async Task SetButtonProcessType(ButtonProcessType processType)
    {
        ProcessType = processType;
        await StateHasChangedAsync();
    }

    private void ColorValueToInt()
    {
        var color = ColorTranslator.FromHtml(_colorValue);
        var colorInt = color.ToArgb();
        Employee.DisplayColor = colorInt;
    }

    protected void Close()
    {
        MudDialog.Cancel();
    }

    /// <summary>
    /// Editing is enabled only when the current user holds the employee mutation claim.
    /// </summary>
    public bool IsEnabledEmployeeEdit()
    {
        var claim = AuthorizationControl(ApplicationClaims.Finance.Employee.Mutation);
        return claim;
    }

    /// <summary>
    /// This is an error only when the external connection is active, the Strict creation type made
    /// the number required in OnInitializedAsync, and the number is blank or whitespace.
    /// </summary>
    protected bool EmployeeNumberHasError
    {
        get
        {
            if (!PrinoraSettings.IsConnected || !IsEmployeeNumberRequired)
            {
                return false;
            }
            return string.IsNullOrWhiteSpace(Employee.EmployeeNumber);
        }
    }
}
